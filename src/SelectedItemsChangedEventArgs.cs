using System;
using System.Collections;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Provides data for the UltraPiechart.SelectedItemsChanged event.
    /// </summary>
    public class SelectedItemsChangedEventArgs : EventArgs {
        /// <summary>
        /// Both lists come from the core event unchanged and are not copied.
        /// </summary>
        private Infragistics.Controls.Charts.SelectedItemsChangedEventArgs originalEvent;

        internal SelectedItemsChangedEventArgs(Infragistics.Controls.Charts.SelectedItemsChangedEventArgs originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets the old items.
        /// </summary>
        public IList OldItems { get { return this.originalEvent.OldItems; } }
        /// <summary>
        /// Gets the new items.
        /// </summary>
        public IList NewItems { get { return this.originalEvent.NewItems; } }
    }
}
