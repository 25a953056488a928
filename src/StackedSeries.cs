using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a stacked column series: the values of its fragments stacked into one column a
	/// category, along a category X axis and a numeric Y axis.
	/// </summary>
	public class StackedColumnSeries : HorizontalStackedSeriesBase
	{
		#region Members

		private Infragistics.Controls.Charts.StackedColumnSeries _StackedColumnSeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.StackedColumnSeries Implementation
		{
			get
			{
				return this._StackedColumnSeriesImplementation;
			}
		}

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>StackedColumnSeries</b> class.
		/// </summary>
		public StackedColumnSeries()
			: this(new Infragistics.Controls.Charts.StackedColumnSeries())
		{
		}

		internal StackedColumnSeries(Infragistics.Controls.Charts.StackedColumnSeries StackedColumnSeriesImpl)
			: base(StackedColumnSeriesImpl)
		{
			this._StackedColumnSeriesImplementation = StackedColumnSeriesImpl;
		}

		#endregion Constructor
	}

	/// <summary>
	/// Represents a stacked spline series: the values of its fragments stacked item by item and
	/// joined by curves, along a category X axis and a numeric Y axis.
	/// </summary>
	public class StackedSplineSeries : HorizontalStackedSeriesBase
	{
		#region Members

		private Infragistics.Controls.Charts.StackedSplineSeries _StackedSplineSeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.StackedSplineSeries Implementation
		{
			get
			{
				return this._StackedSplineSeriesImplementation;
			}
		}

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>StackedSplineSeries</b> class.
		/// </summary>
		public StackedSplineSeries()
			: this(new Infragistics.Controls.Charts.StackedSplineSeries())
		{
		}

		/// <summary>
		/// <see cref="Stacked100SplineSeries"/> also comes through here with its own engine object.
		/// </summary>
		internal StackedSplineSeries(Infragistics.Controls.Charts.StackedSplineSeries StackedSplineSeriesImpl)
			: base(StackedSplineSeriesImpl)
		{
			this._StackedSplineSeriesImplementation = StackedSplineSeriesImpl;
		}

		#endregion Constructor
	}

	/// <summary>
	/// Represents a stacked bar series: the values of its fragments stacked into one bar a
	/// category, along a numeric X axis and a category Y axis, with the same id-based designer
	/// persistence of its axes as <see cref="HorizontalStackedSeriesBase"/>.
	/// </summary>
	public class StackedBarSeries : StackedSeriesBase
	{
		#region Members

		private Infragistics.Controls.Charts.StackedBarSeries _StackedBarSeriesImplementation;

		private NumericXAxis _xAxis;

		private CategoryYAxis _yAxis;

		private Guid _xAxisId = Guid.Empty;

		private Guid _yAxisId = Guid.Empty;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.StackedBarSeries Implementation
		{
			get
			{
				return this._StackedBarSeriesImplementation;
			}
		}

		#region XAxis

		/// <summary>
		/// Gets or sets the numeric axis of the values.
		/// </summary>
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedBarSeries_XAxis_Property")]
		public NumericXAxis XAxis
		{
			get
			{
				return this._xAxis;
			}
			set
			{
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					// A cleared axis drops its saved id too, so the fix-up does not bring it back.
					this._xAxisId = Guid.Empty;
					return;
				}
				this.Implementation.XAxis = this._xAxis.Implementation;
			}
		}

		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		/// <summary>
		/// Resets the <see cref="XAxis"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}

		/// <summary>
		/// Gets or sets the id of the X axis, by which the designer saves it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			get
			{
				// A live axis's id overrides the stored one, which is used only before the fix-up.
				if (this.XAxis != null)
				{
					return this.XAxis.Id;
				}
				return this._xAxisId;
			}
			set
			{
				this._xAxisId = value;
			}
		}

		protected internal bool ShouldSerializeXAxisId()
		{
			return !object.Equals(this.XAxisId, Guid.Empty);
		}

		#endregion XAxis

		#region YAxis

		/// <summary>
		/// Gets or sets the category axis along which the items lie.
		/// </summary>
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedBarSeries_YAxis_Property")]
		public CategoryYAxis YAxis
		{
			get
			{
				return this._yAxis;
			}
			set
			{
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					this._yAxisId = Guid.Empty;
					return;
				}
				this.Implementation.YAxis = this._yAxis.Implementation;
			}
		}

		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		/// Resets the <see cref="YAxis"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		/// <summary>
		/// Gets or sets the id of the Y axis, by which the designer saves it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid YAxisId
		{
			get
			{
				if (this.YAxis != null)
				{
					return this.YAxis.Id;
				}
				return this._yAxisId;
			}
			set
			{
				this._yAxisId = value;
			}
		}

		protected internal bool ShouldSerializeYAxisId()
		{
			return !object.Equals(this.YAxisId, Guid.Empty);
		}

		#endregion YAxis

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>StackedBarSeries</b> class.
		/// </summary>
		public StackedBarSeries()
			: this(new Infragistics.Controls.Charts.StackedBarSeries())
		{
		}

		internal StackedBarSeries(Infragistics.Controls.Charts.StackedBarSeries StackedBarSeriesImpl)
			: base(StackedBarSeriesImpl)
		{
			this._StackedBarSeriesImplementation = StackedBarSeriesImpl;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Resets the axes to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		/// <summary>
		/// After load, the saved ids are resolved against the chart's axes; an axis of the wrong
		/// type becomes null through the cast.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;
			if (this.ShouldSerializeXAxisId())
			{
				axis = global::Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = (axis as NumericXAxis);
			}
			if (this.ShouldSerializeYAxisId())
			{
				axis = global::Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = (axis as CategoryYAxis);
			}
		}

		/// <summary>
		/// result must not be null when setId is true, because its Id is read.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = (result as NumericXAxis);
				if (setId)
				{
					this.XAxisId = result.Id;
				}
			}
			else if (propName == "YAxis")
			{
				this.YAxis = (result as CategoryYAxis);
				if (setId)
				{
					this.YAxisId = result.Id;
				}
			}
		}

		#endregion Methods
	}
}
