using System;

namespace Infragistics.Win.DataVisualization {
    /// <summary>
    /// Represents the method that handles the PropertyUpdated event.
    /// </summary>
    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    /// <summary>
    /// Provides data for the PropertyUpdated event.
    /// </summary>
    public class PropertyUpdatedEventArgs : EventArgs {
        private Infragistics.Controls.Charts.PropertyUpdatedEventArgs originalEvent;

        internal PropertyUpdatedEventArgs(Infragistics.Controls.Charts.PropertyUpdatedEventArgs originalEvent) {
            this.originalEvent = originalEvent;
        }

        /// <summary>
        /// Gets the name of the property that changed.
        /// </summary>
        public string PropertyName { get { return this.originalEvent.PropertyName; } }
        /// <summary>
        /// Gets the value before the change.
        /// </summary>
        public object OldValue { get { return this.originalEvent.OldValue; } }
        /// <summary>
        /// Gets the value after the change.
        /// </summary>
        public object NewValue { get { return this.originalEvent.NewValue; } }
    }
}
