using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Provides data for the UltraPiechart.SelectedItemChanging event.
    /// </summary>
    public class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs {
        /// <summary>
        /// Kept alongside the base field so Cancel can reach the changing-specific core type
        /// without a cast.
        /// </summary>
        private Infragistics.Controls.Charts.SelectedItemChangingEventArgs originalEvent;

        internal SelectedItemChangingEventArgs(Infragistics.Controls.Charts.SelectedItemChangingEventArgs originalEvent)
            : base(originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets or sets a value that determines whether the UltraPiechart.SelectedItemChanged event should be canceled.
        /// </summary>
        public bool Cancel { get { return this.originalEvent.Cancel; } set { this.originalEvent.Cancel = value; } }
    }
}
