namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class of the series whose items lie along a category axis, one item a category.
	/// </summary>
	public class CategorySeries : MarkerSeries
	{
		#region Members

		/// <summary>
		/// The same engine object the base classes hold, typed as a category series.
		/// </summary>
		private Infragistics.Controls.Charts.CategorySeries _CategorySeriesImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.CategorySeries Implementation
		{
			get
			{
				return this._CategorySeriesImplementation;
			}
		}

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Derived wrappers pass their own engine object up, so every level wraps one instance.
		/// </summary>
		internal CategorySeries(Infragistics.Controls.Charts.CategorySeries CategorySeriesImpl)
			: base(CategorySeriesImpl)
		{
			this._CategorySeriesImplementation = CategorySeriesImpl;
		}

		#endregion Constructor
	}
}
