using System;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization {
    ///<summary>
    /// Provides data for the HoleDimensionsChanged event.
    ///</summary>
    public class HoleDimensionsChangedEventArgs : EventArgs {
        /// <summary>
        /// Center is converted on every read, so each call returns a new Point.
        /// </summary>
        private Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs originalEvent;

        internal HoleDimensionsChangedEventArgs(Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs originalEvent) {
            this.originalEvent = originalEvent;
        }

        ///<summary>
        /// Gets the Center position of the doughnut chart hole.
        ///</summary>
        public Point Center { get { return Point.FromPortablePoint(this.originalEvent.Center); } }
        ///<summary>
        /// Gets the Radius of the doughnut chart hole.
        ///</summary>
        public double Radius { get { return this.originalEvent.Radius; } }
    }
}
