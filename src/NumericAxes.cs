namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the numeric axes. The axis takes its range from the data of the series on it.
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

		#endregion Properties

		#region Constructor

		internal NumericAxisBase(Infragistics.Controls.Charts.NumericAxisBase NumericAxisBaseImpl)
			: base(NumericAxisBaseImpl)
		{
			this._NumericAxisBaseImplementation = NumericAxisBaseImpl;
		}

		#endregion Constructor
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
