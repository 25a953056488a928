using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A set of appearance values (fill, outline and its thickness) for slices and leader lines.
	/// Each change raises <see cref="PropertyChanged"/>, so a series that uses the style can push
	/// it to the engine again.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Style : INotifyPropertyChanged
	{
		#region Members

		private Brush fill;
		private Brush stroke;
		private double strokeThickness = 1;

		#endregion Members

		#region Events

		/// <summary>
		/// Occurs when a value of the style changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion Events

		#region Properties

		/// <summary>
		/// Gets or sets the brush that fills the shape; null leaves the series' own fill.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[LocalizedDescription("Style_Fill_Property")]
		public Brush Fill
		{
			get
			{
				return this.fill;
			}
			set
			{
				if (this.fill != value)
				{
					this.fill = value;
					this.OnPropertyChanged("Fill");
				}
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeFill()
		{
			return this.fill != null;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetFill()
		{
			this.Fill = null;
		}

		/// <summary>
		/// Gets or sets the brush of the outline or line; null leaves the series' own outline.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[LocalizedDescription("Style_Stroke_Property")]
		public Brush Stroke
		{
			get
			{
				return this.stroke;
			}
			set
			{
				if (this.stroke != value)
				{
					this.stroke = value;
					this.OnPropertyChanged("Stroke");
				}
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeStroke()
		{
			return this.stroke != null;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStroke()
		{
			this.Stroke = null;
		}

		/// <summary>
		/// Gets or sets the thickness of the outline or line. The default is 1.
		/// </summary>
		[LocalizedDescription("Style_StrokeThickness_Property")]
		public double StrokeThickness
		{
			get
			{
				return this.strokeThickness;
			}
			set
			{
				if (this.strokeThickness != value)
				{
					this.strokeThickness = value;
					this.OnPropertyChanged("StrokeThickness");
				}
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeStrokeThickness()
		{
			return this.strokeThickness != 1;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrokeThickness()
		{
			this.StrokeThickness = 1;
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// The engine's style with the same values.
		/// </summary>
		internal Infragistics.Controls.Charts.Style ToStyle()
		{
			return new Infragistics.Controls.Charts.Style
			{
				Fill = this.fill == null ? null : Brush.ToBrush(this.fill),
				Stroke = this.stroke == null ? null : Brush.ToBrush(this.stroke),
				StrokeThickness = this.strokeThickness
			};
		}

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Methods
	}
}
