using Infragistics.Controls.Charts.Util;
using Infragistics.Win.DataVisualization;

using iChartBrush = Infragistics.Controls.Charts.Brush;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a AccumulationDistributionIndicator.
    /// </summary>
    public class AccumulationDistributionIndicator : StrategyBasedIndicator
    {
        #region Private Members

        /// <summary>
        /// Keeps the same engine object that the constructor also passes to the base class, so this
        /// wrapper and its base refer to one instance.
        /// </summary>
        Infragistics.Controls.Charts.AccumulationDistributionIndicator _AccumulationDistributionIndicatorImplementation;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AccumulationDistributionIndicator"/> class.
        /// </summary>
        public AccumulationDistributionIndicator()
            : this(new Infragistics.Controls.Charts.AccumulationDistributionIndicator())
        {
        }

        /// <summary>
        /// Lets code in the same assembly wrap an engine object that already exists; the public
        /// constructor chains here with a newly created one.
        /// </summary>
        internal AccumulationDistributionIndicator(Infragistics.Controls.Charts.AccumulationDistributionIndicator AccumulationDistributionIndicatorImpl)
			: base(AccumulationDistributionIndicatorImpl)
        {
            _AccumulationDistributionIndicatorImplementation = AccumulationDistributionIndicatorImpl;
        }

		#endregion

        #region Properties

        #endregion

        #region Private Properties

        /// <summary>
        /// Hands the typed engine object to code in the same assembly; it always returns the value
        /// stored by the constructor, because nothing else assigns the field.
        /// </summary>
        internal Infragistics.Controls.Charts.AccumulationDistributionIndicator Implementation
        {
            get
            {
                return this._AccumulationDistributionIndicatorImplementation;
            }
        }



        #endregion

        #region Public Methods

        /// <summary>
        /// Restores the AccumulationDistributionIndicator properties to their default values.
        /// </summary>
        public new void Reset()
        {
        }

        #endregion

        #region Public Properties

        #endregion
    }
}
