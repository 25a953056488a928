using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the numeric axes. An unset <see cref="MinimumValue"/> or
	/// <see cref="MaximumValue"/> (NaN) lets the axis take its range from the data of the series
	/// on it.
	/// </summary>
	public abstract class NumericAxisBase : Axis
	{
		#region Members

		private Infragistics.Controls.Charts.NumericAxisBase _NumericAxisBaseImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.NumericAxisBase Implementation
		{
			get
			{
				return this._NumericAxisBaseImplementation;
			}
		}

		#region MinimumValue

		/// <summary>
		/// Gets or sets the least value of the axis; NaN takes it from the data.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_MinimumValue_Property")]
		public double MinimumValue
		{
			get
			{
				return this._NumericAxisBaseImplementation.MinimumValue;
			}
			set
			{
				this._NumericAxisBaseImplementation.MinimumValue = value;
			}
		}

		/// <summary>
		/// Gets whether the MinimumValue property should be serialized.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			return !double.IsNaN(this.MinimumValue);
		}

		/// <summary>
		/// Resets the MinimumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = double.NaN;
		}

		#endregion MinimumValue

		#region MaximumValue

		/// <summary>
		/// Gets or sets the greatest value of the axis; NaN takes it from the data.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_MaximumValue_Property")]
		public double MaximumValue
		{
			get
			{
				return this._NumericAxisBaseImplementation.MaximumValue;
			}
			set
			{
				this._NumericAxisBaseImplementation.MaximumValue = value;
			}
		}

		/// <summary>
		/// Gets whether the MaximumValue property should be serialized.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			return !double.IsNaN(this.MaximumValue);
		}

		/// <summary>
		/// Resets the MaximumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = double.NaN;
		}

		#endregion MaximumValue

		/// <summary>
		/// Gets the least value the axis shows: <see cref="MinimumValue"/> when set, else the least
		/// value of the data.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualMinimumValue
		{
			get
			{
				return this._NumericAxisBaseImplementation.ActualMinimumValue;
			}
		}

		/// <summary>
		/// Gets the greatest value the axis shows: <see cref="MaximumValue"/> when set, else the
		/// greatest value of the data.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualMaximumValue
		{
			get
			{
				return this._NumericAxisBaseImplementation.ActualMaximumValue;
			}
		}

		#endregion Properties

		#region Constructor

		internal NumericAxisBase(Infragistics.Controls.Charts.NumericAxisBase NumericAxisBaseImpl)
			: base(NumericAxisBaseImpl)
		{
			this._NumericAxisBaseImplementation = NumericAxisBaseImpl;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Restores the axis range to its default, taken from the data.
		/// </summary>
		public void Reset()
		{
			this.ResetMinimumValue();
			this.ResetMaximumValue();
		}

		#endregion Methods
	}

	/// <summary>
	/// A horizontal numeric axis, for the X values of scatter series.
	/// </summary>
	public class NumericXAxis : NumericAxisBase
	{
		private Infragistics.Controls.Charts.NumericXAxis _NumericXAxisImplementation;

		internal Infragistics.Controls.Charts.NumericXAxis Implementation
		{
			get
			{
				return this._NumericXAxisImplementation;
			}
		}

		public NumericXAxis()
			: this(new Infragistics.Controls.Charts.NumericXAxis())
		{
		}

		internal NumericXAxis(Infragistics.Controls.Charts.NumericXAxis NumericXAxisImpl)
			: base(NumericXAxisImpl)
		{
			this._NumericXAxisImplementation = NumericXAxisImpl;
		}
	}

	/// <summary>
	/// A vertical numeric axis; its maximum is at the top of the chart.
	/// </summary>
	public class NumericYAxis : NumericAxisBase
	{
		private Infragistics.Controls.Charts.NumericYAxis _NumericYAxisImplementation;

		internal Infragistics.Controls.Charts.NumericYAxis Implementation
		{
			get
			{
				return this._NumericYAxisImplementation;
			}
		}

		public NumericYAxis()
			: this(new Infragistics.Controls.Charts.NumericYAxis())
		{
		}

		internal NumericYAxis(Infragistics.Controls.Charts.NumericYAxis NumericYAxisImpl)
			: base(NumericYAxisImpl)
		{
			this._NumericYAxisImplementation = NumericYAxisImpl;
		}
	}

	/// <summary>
	/// A numeric axis round the circle, for the angle values of polar series.
	/// </summary>
	public class NumericAngleAxis : NumericAxisBase
	{
		private Infragistics.Controls.Charts.NumericAngleAxis _NumericAngleAxisImplementation;

		internal Infragistics.Controls.Charts.NumericAngleAxis Implementation
		{
			get
			{
				return this._NumericAngleAxisImplementation;
			}
		}

		public NumericAngleAxis()
			: this(new Infragistics.Controls.Charts.NumericAngleAxis())
		{
		}

		internal NumericAngleAxis(Infragistics.Controls.Charts.NumericAngleAxis NumericAngleAxisImpl)
			: base(NumericAngleAxisImpl)
		{
			this._NumericAngleAxisImplementation = NumericAngleAxisImpl;
		}
	}

	/// <summary>
	/// A numeric axis from the centre of the chart outwards, for the radius values of polar
	/// series and the values of radial series.
	/// </summary>
	public class NumericRadiusAxis : NumericAxisBase
	{
		private Infragistics.Controls.Charts.NumericRadiusAxis _NumericRadiusAxisImplementation;

		internal Infragistics.Controls.Charts.NumericRadiusAxis Implementation
		{
			get
			{
				return this._NumericRadiusAxisImplementation;
			}
		}

		public NumericRadiusAxis()
			: this(new Infragistics.Controls.Charts.NumericRadiusAxis())
		{
		}

		internal NumericRadiusAxis(Infragistics.Controls.Charts.NumericRadiusAxis NumericRadiusAxisImpl)
			: base(NumericRadiusAxisImpl)
		{
			this._NumericRadiusAxisImplementation = NumericRadiusAxisImpl;
		}
	}
}
