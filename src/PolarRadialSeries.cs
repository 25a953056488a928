using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A polar series that marks each item at its angle (<see cref="PolarBase.AngleMemberPath"/>
	/// on the <see cref="PolarBase.AngleAxis"/>) and radius (<see cref="PolarBase.RadiusMemberPath"/>
	/// on the <see cref="PolarBase.RadiusAxis"/>).
	/// </summary>
	public class PolarScatterSeries : PolarBase
	{
		#region Members

		private Infragistics.Controls.Charts.PolarScatterSeries _PolarScatterSeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.PolarScatterSeries Implementation
		{
			get
			{
				return this._PolarScatterSeriesImplementation;
			}
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Builds a polar scatter series without axes or data.
		/// </summary>
		public PolarScatterSeries()
			: this(new Infragistics.Controls.Charts.PolarScatterSeries())
		{
		}

		internal PolarScatterSeries(Infragistics.Controls.Charts.PolarScatterSeries PolarScatterSeriesImpl)
			: base(PolarScatterSeriesImpl)
		{
			this._PolarScatterSeriesImplementation = PolarScatterSeriesImpl;
		}

		#endregion Constructors
	}

	/// <summary>
	/// A radial series that places item i at the i-th category of the
	/// <see cref="RadialBase.AngleAxis"/>, at its <see cref="ValueMemberPath"/> value on the
	/// <see cref="RadialBase.ValueAxis"/>, joined by a line.
	/// </summary>
	public class RadialLineSeries : RadialBase
	{
		#region Members

		private Infragistics.Controls.Charts.RadialLineSeries _RadialLineSeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.RadialLineSeries Implementation
		{
			get
			{
				return this._RadialLineSeriesImplementation;
			}
		}

		#region ValueMemberPath

		/// <summary>
		/// Gets or sets the member path of the items' values.
		/// </summary>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RadialLineSeries_ValueMemberPath_Property")]
		public string ValueMemberPath
		{
			get
			{
				return this._RadialLineSeriesImplementation.ValueMemberPath;
			}
			set
			{
				this._RadialLineSeriesImplementation.ValueMemberPath = value;
			}
		}

		/// <summary>
		/// Gets whether the ValueMemberPath property should be serialized.
		/// </summary>
		protected bool ShouldSerializeValueMemberPath()
		{
			return !string.IsNullOrEmpty(this.ValueMemberPath);
		}

		/// <summary>
		/// Resets the ValueMemberPath property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}

		#endregion ValueMemberPath

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Builds a radial line series without axes or data.
		/// </summary>
		public RadialLineSeries()
			: this(new Infragistics.Controls.Charts.RadialLineSeries())
		{
		}

		internal RadialLineSeries(Infragistics.Controls.Charts.RadialLineSeries RadialLineSeriesImpl)
			: base(RadialLineSeriesImpl)
		{
			this._RadialLineSeriesImplementation = RadialLineSeriesImpl;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Restores the value member path. As in the other series, this hides
		/// <see cref="RadialBase.Reset"/>; the base settings keep their values.
		/// </summary>
		public new void Reset()
		{
			this.ResetValueMemberPath();
		}

		#endregion Methods
	}
}
