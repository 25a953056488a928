using System;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Provides data for the UltraPiechart.SelectedItemChanged event.
    /// </summary>
    public class SelectedItemChangedEventArgs : EventArgs {
        /// <summary>
        /// Both properties read through to the core event, so they reflect it at the time they are
        /// read.
        /// </summary>
        private Infragistics.Controls.Charts.SelectedItemChangedEventArgs originalEvent;

        internal SelectedItemChangedEventArgs(Infragistics.Controls.Charts.SelectedItemChangedEventArgs originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets the old item.
        /// </summary>
        public object OldItem { get { return this.originalEvent.OldItem; } }
        /// <summary>
        /// Gets the new item.
        /// </summary>
        public object NewItem { get { return this.originalEvent.NewItem; } }
    }
}
