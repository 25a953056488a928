namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// How a <see cref="CategoryDateTimeXAxis"/> places its items.
	/// </summary>
	public enum TimeAxisDisplayType
	{
		/// <summary>
		/// Items are placed in proportion to their dates.
		/// </summary>
		Continuous,

		/// <summary>
		/// Items are placed one category apart, in date order.
		/// </summary>
		Discrete
	}

	/// <summary>
	/// How a <see cref="CategoryItemHighlightLayer"/> highlights the item under the cursor.
	/// </summary>
	public enum CategoryItemHighlightType
	{
		/// <summary>
		/// The layer picks a marker or a shape from the target series.
		/// </summary>
		Auto,

		/// <summary>
		/// A marker is drawn at the item.
		/// </summary>
		Marker,

		/// <summary>
		/// The item's shape is outlined.
		/// </summary>
		Shape
	}
}
