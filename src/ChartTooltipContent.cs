namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the method that fills the tooltip content of a series for the item under the
	/// pointer.
	/// </summary>
	/// <param name="sender">The series the pointer is over.</param>
	/// <param name="content">The tooltip content, with the item; the handler sets its Content.</param>
	public delegate void ChartTooltipContentHandler(object sender, ChartTooltipContent content);

	/// <summary>
	/// The tooltip of a series: the engine hands it the item under the pointer, and it asks its
	/// <see cref="GetContent"/> handler to fill it.
	/// </summary>
	public class ChartTooltipContent : Infragistics.Controls.Charts.IToolTipContent
	{
		#region Properties

		/// <summary>
		/// Gets the data item under the pointer.
		/// </summary>
		public object Item { get; private set; }

		/// <summary>
		/// Gets the series the pointer is over.
		/// </summary>
		public object Series { get; private set; }

		/// <summary>
		/// Gets or sets what the tooltip shows: text, or a control.
		/// </summary>
		public object Content { get; set; }

		/// <summary>
		/// The handler that fills the content; null shows nothing.
		/// </summary>
		internal ChartTooltipContentHandler GetContent { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Takes the item and series the engine reports and lets the handler fill the content anew.
		/// </summary>
		void Infragistics.Controls.Charts.IToolTipContent.UpdateContent(object item, Infragistics.Controls.Charts.ChartObject series)
		{
			this.Item = item;
			this.Series = series == null ? null : series.ExternalObject;
			this.Content = null;
			if (this.GetContent != null)
			{
				this.GetContent(this.Series, this);
			}
		}

		#endregion Methods
	}
}
