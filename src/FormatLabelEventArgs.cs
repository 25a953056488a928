using System;
using System.Linq;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization {
    ///<summary>
    /// Provides data for the FormatLabel event.
    ///</summary>
    public class FormatLabelEventArgs : EventArgs {
        /// <summary>
        /// Divides by 100, so a core value of 25 becomes 0.25; PercentValue here is a fraction, not
        /// a percent.
        /// </summary>
        internal FormatLabelEventArgs(PieSliceDataContext pieSliceContext, bool formatItemLabel) {
            this.PercentValue = pieSliceContext.PercentValue / 100;
            this.IsOthersSlice = pieSliceContext.IsOthersSlice;
            this.Item = pieSliceContext.Item;

            // The item label is used when asked for or when there is no legend label; ItemLabel is
            // dereferenced without a null check in that branch.
            if(formatItemLabel || pieSliceContext.LegendLabel == null){
                this.Label = pieSliceContext.ItemLabel.ToString();
            } else{
                this.Label = pieSliceContext.LegendLabel.ToString();
            }
        }
        ///<summary>
        /// Gets the item that the slice represents.
        ///</summary>
        public object Item { get; private set; }
        ///<summary>
        /// Gets the value used to draw the slice as a percentage of the total value for the Pie collection the slice is being drawn from.
        ///</summary>
        public double PercentValue { get; private set; }
        ///<summary>
        /// Gets if this item repesents a special "others slice" generated when you have a threshold setup and this slice corresponds
        /// to the values that were joined because they fell below the threshold.
        ///</summary>
        public bool IsOthersSlice { get; private set; }
        ///<summary>
        /// Gets or sets the label used for the item.
        ///</summary>
        public string Label { get; set; }
    }
}
