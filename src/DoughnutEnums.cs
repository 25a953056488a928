namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Where the labels of a ring series' slices are placed.
	/// </summary>
	public enum LabelsPosition
	{
		/// <summary>
		/// No labels are shown.
		/// </summary>
		None,

		/// <summary>
		/// Labels are centred in their slices.
		/// </summary>
		Center,

		/// <summary>
		/// Labels are inside their slices, at the outer edge.
		/// </summary>
		InsideEnd,

		/// <summary>
		/// Labels are outside the ring, joined to their slices by leader lines.
		/// </summary>
		OutsideEnd,

		/// <summary>
		/// Each label is placed where it fits best.
		/// </summary>
		BestFit
	}

	/// <summary>
	/// The shape of the leader lines that join outside labels to their slices.
	/// </summary>
	public enum LeaderLineType
	{
		/// <summary>
		/// Straight lines.
		/// </summary>
		Straight,

		/// <summary>
		/// Arcs.
		/// </summary>
		Arc,

		/// <summary>
		/// Curved lines.
		/// </summary>
		Spline
	}

	/// <summary>
	/// How <see cref="RingSeriesBase.OthersCategoryThreshold"/> is read.
	/// </summary>
	public enum OthersCategoryType
	{
		/// <summary>
		/// Values under the threshold join the "Others" slice.
		/// </summary>
		Number,

		/// <summary>
		/// Values under the threshold percent of the total join the "Others" slice.
		/// </summary>
		Percent
	}
}
