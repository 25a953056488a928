using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class of the category series drawn with categories along a horizontal axis and
	/// values along a vertical numeric axis.
	/// </summary>
	public class HorizontalAnchoredCategorySeries : CategorySeries
	{
		#region Members

		/// <summary>
		/// The same engine object the base classes hold, typed for the axes.
		/// </summary>
		private Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries _HorizontalAnchoredCategorySeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries Implementation
		{
			get
			{
				return this._HorizontalAnchoredCategorySeriesImplementation;
			}
		}

		#region XAxis

		/// <summary>
		/// Gets or sets the category axis along which the items lie.
		/// </summary>
		/// <remarks>
		/// <p class="body">The axis is read back from the engine, so a fragment series inside a
		/// stacked series reports its parent's axis.</p>
		/// </remarks>
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("HorizontalAnchoredCategorySeries_XAxis_Property")]
		public CategoryAxisBase XAxis
		{
			get
			{
				return this.Implementation.XAxis == null ? null : (CategoryAxisBase)this.Implementation.XAxis.ExternalObject;
			}
			set
			{
				this.Implementation.XAxis = value == null ? null : value.Implementation;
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

		#endregion XAxis

		#region YAxis

		/// <summary>
		/// Gets or sets the numeric axis of the values.
		/// </summary>
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("HorizontalAnchoredCategorySeries_YAxis_Property")]
		public NumericYAxis YAxis
		{
			get
			{
				return this.Implementation.YAxis == null ? null : (NumericYAxis)this.Implementation.YAxis.ExternalObject;
			}
			set
			{
				this.Implementation.YAxis = value == null ? null : value.Implementation;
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

		#endregion YAxis

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Derived wrappers pass their own engine object up, so every level wraps one instance.
		/// </summary>
		internal HorizontalAnchoredCategorySeries(Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries HorizontalAnchoredCategorySeriesImpl)
			: base(HorizontalAnchoredCategorySeriesImpl)
		{
			this._HorizontalAnchoredCategorySeriesImplementation = HorizontalAnchoredCategorySeriesImpl;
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

		#endregion Methods
	}
}
