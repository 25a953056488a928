using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Provides data for the UltraPiechart.SelectedItemsChanging event.
    /// </summary>
    public class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs {
        /// <summary>
        /// Kept alongside the base field so Cancel can reach the changing-specific core type
        /// without a cast.
        /// </summary>
        private Infragistics.Controls.Charts.SelectedItemsChangingEventArgs originalEvent;

        internal SelectedItemsChangingEventArgs(Infragistics.Controls.Charts.SelectedItemsChangingEventArgs originalEvent)
            : base(originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the UltraPiechart.SelectedItemsChanged event should be canceled.
        /// </summary>
        public bool Cancel { get { return this.originalEvent.Cancel; } set { this.originalEvent.Cancel = value; } }
    }
}
