namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// How a <see cref="CustomPaletteBrushScale"/> gives the brush of an item's position among a total.
	/// </summary>
	public enum BrushSelectionMode
	{
		/// <summary>
		/// The palette brush nearest the item's position.
		/// </summary>
		Select = 0,

		/// <summary>
		/// A blend of the two palette brushes around the item's position.
		/// </summary>
		Interpolate = 1,
	}
}
