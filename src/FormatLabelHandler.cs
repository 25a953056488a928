namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the method that handles the FormatLabel and FormatLegendLabel events of a ring
	/// series; it may change <see cref="FormatLabelEventArgs.Label"/>.
	/// </summary>
	public delegate void FormatLabelHandler(object sender, FormatLabelEventArgs e);
}
