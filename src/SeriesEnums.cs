namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The shape of the markers of a series. The values match the engine's, which the series cast
	/// to and from.
	/// </summary>
	public enum MarkerType
	{
		/// <summary>No local choice; the value is taken from the parent series.</summary>
		Unset,

		/// <summary>No markers.</summary>
		None,

		/// <summary>The shape the chart picks for the series.</summary>
		Automatic,

		Circle,

		Triangle,

		Square,

		Diamond
	}

	/// <summary>
	/// The kind of trend line a series computes from its values. The values match the engine's.
	/// </summary>
	public enum TrendLineType
	{
		/// <summary>No trend line.</summary>
		None,

		LinearFit,

		QuadraticFit,

		ExponentialFit,

		LogarithmicFit,

		/// <summary>The average of the last TrendLinePeriod values.</summary>
		SimpleAverage,

		/// <summary>An average over TrendLinePeriod values that weighs recent ones more.</summary>
		ExponentialAverage
	}
}
