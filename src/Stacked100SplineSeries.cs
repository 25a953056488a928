/*
 * Wraps a chart-library 100% stacked spline series for WinForms by building on
 * StackedSplineSeries. The public constructor creates a new chart object and passes it to the
 * internal constructor, which gives it to the base class and also keeps it in a field of the
 * derived type.
 */
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.Design;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a 100% stacked Spline series.
    /// </summary>
    public class Stacked100SplineSeries : StackedSplineSeries
    {
        #region Implementation

        Infragistics.Controls.Charts.Stacked100SplineSeries _Stacked100SplineSeriesImplementation;

        /// <summary>
        /// The new modifier hides the inherited Implementation, so code holding a
        /// StackedSplineSeries reference reaches the base member instead.
        /// </summary>
        internal new Infragistics.Controls.Charts.Stacked100SplineSeries Implementation
        {
            get { return _Stacked100SplineSeriesImplementation; }
        }

        #endregion // Implementation

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <b>Stacked100SplineSeries</b> class.
        /// </summary>
        public Stacked100SplineSeries()
        : this(new Infragistics.Controls.Charts.Stacked100SplineSeries())
        {
        }

        internal Stacked100SplineSeries(Infragistics.Controls.Charts.Stacked100SplineSeries Stacked100SplineSeriesImpl)
            : base(Stacked100SplineSeriesImpl)
        {
            // Set only after the base constructor returns, so this field is still null while the
            // base constructor runs.
            _Stacked100SplineSeriesImplementation = Stacked100SplineSeriesImpl;
        }
        #endregion // Constructor

        #region Methods
        #region Public

        /// <summary>
        /// Resets all properties to their default values.
        /// </summary>
        public void Reset()
        {
        }
        #endregion // Public
        #endregion // Methods
    }
}
