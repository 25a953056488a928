using System;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Represents the method that handles the SeriesCreated event of a stacked series.
    /// </summary>
    public delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);

    /// <summary>
    /// Provides data for the SeriesCreated event: the fragment a stacked series has generated.
    /// </summary>
    public class StackedSeriesCreatedEventArgs : EventArgs {
        private Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs originalEvent;

        internal StackedSeriesCreatedEventArgs(Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets the generated fragment. The engine makes it without a wrapper; the first read makes
        /// one, which the engine object then keeps, so later reads return the same wrapper.
        /// </summary>
        public StackedFragmentSeries Series { get { return this.originalEvent.Series.ExternalObject as StackedFragmentSeries ?? new StackedFragmentSeries(this.originalEvent.Series); } }
    }
}
