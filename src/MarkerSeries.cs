using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the series that mark each item at its place: the scatter, polar and radial
	/// series. It holds the marker shape and the series' brush.
	/// </summary>
	public abstract class MarkerSeries : Series
	{
		#region Members

		private Infragistics.Controls.Charts.MarkerSeries _MarkerSeriesImplementation;

		/// <summary>
		/// The wrapper brush is kept here because the engine only receives a converted copy.
		/// </summary>
		private Brush _brush;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.MarkerSeries Implementation
		{
			get
			{
				return this._MarkerSeriesImplementation;
			}
		}

		#region MarkerType

		/// <summary>
		/// Gets or sets the shape of the series' markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("MarkerSeries_MarkerType_Property")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)this._MarkerSeriesImplementation.MarkerType;
			}
			set
			{
				this._MarkerSeriesImplementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;
			}
		}

		/// <summary>
		/// Gets whether the MarkerType property should be serialized.
		/// </summary>
		protected bool ShouldSerializeMarkerType()
		{
			// Automatic is the default, shared with ResetMarkerType.
			return this.MarkerType != MarkerType.Automatic;
		}

		/// <summary>
		/// Resets the MarkerType property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerType()
		{
			this.MarkerType = MarkerType.Automatic;
		}

		#endregion MarkerType

		#region Brush

		/// <summary>
		/// Gets or sets the brush of the series; a trend line without a brush of its own uses it.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("MarkerSeries_Brush_Property")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		public Brush Brush
		{
			get
			{
				return this._brush;
			}
			set
			{
				if (value != this._brush)
				{
					this._brush = value;
					this._MarkerSeriesImplementation.Brush = this._brush == null ? null : Brush.ToBrush(this._brush);
				}
			}
		}

		/// <summary>
		/// Gets whether the Brush property should be serialized.
		/// </summary>
		protected bool ShouldSerializeBrush()
		{
			return this.Brush != null;
		}

		/// <summary>
		/// Resets the Brush property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBrush()
		{
			this.Brush = null;
		}

		#endregion Brush

		#endregion Properties

		#region Constructor

		/// <summary>
		/// The engine object must not be null; every member uses it without a check.
		/// </summary>
		internal MarkerSeries(Infragistics.Controls.Charts.MarkerSeries MarkerSeriesImpl)
			: base(MarkerSeriesImpl)
		{
			this._MarkerSeriesImplementation = MarkerSeriesImpl;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Restores the marker shape and the brush to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetMarkerType();
			this.ResetBrush();
		}

		#endregion Methods
	}
}
