/*
 * Exposes the Indicator and BasedOnColumns events on a wrapper around the chart library's custom
 * indicator. Each event keeps its own delegate chain. While that chain is non-empty, the
 * implementation holds one callback that wraps the library's event arguments in FinancialEventArgs
 * and invokes the chain. Removing the last handler clears that callback.
 */
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics.Shared;


namespace Infragistics.Win.DataVisualization
{
	public class CustomIndicator : StrategyBasedIndicator
	{
		private FinancialEventHandler _indicator;
		[LocalizedDescription("CustomIndicator_Indicator_Event")]
		public event FinancialEventHandler Indicator
		{ 			 
			add
			{
				_indicator += value;
				if (_indicator != null)
				{
					// The lambda reads _indicator each time it runs, so handlers added later are
					// invoked without rebuilding it. Each add just swaps in an equivalent lambda.
					Implementation.Indicator = (sender, args) => {_indicator(sender, new FinancialEventArgs(args));};
				}
			}
			remove
			{
				_indicator -= value;
				if (_indicator == null)
				{
					// Clearing the callback only once the chain is empty leaves the remaining
					// handlers still wired.
					Implementation.Indicator = null;
				}
			}
		}

		private FinancialEventHandler _basedOnColumns;
		[LocalizedDescription("CustomIndicator_BasedOnColumns_Event")]
		public event FinancialEventHandler BasedOnColumns
		{ 			 
			add
			{
				_basedOnColumns += value;
				if (_basedOnColumns != null)
				{
					// Built the same way as the Indicator callback: it reads _basedOnColumns each
					// time it runs.
					Implementation.BasedOnColumns = (sender, args) => {_basedOnColumns(sender, new FinancialEventArgs(args));};
				}
			}
			remove
			{
				_basedOnColumns -= value;
				if (_basedOnColumns == null)
				{
					Implementation.BasedOnColumns = null;
				}
			}
		}
        private Infragistics.Controls.Charts.CustomIndicator _CustomIndicatorImplementation;


        internal Infragistics.Controls.Charts.CustomIndicator Implementation
        {
            get
            {
                return _CustomIndicatorImplementation;
            }
        }
        public CustomIndicator() : this(new Infragistics.Controls.Charts.CustomIndicator())
        {
        }
        internal CustomIndicator(Infragistics.Controls.Charts.CustomIndicator CustomIndicatorImpl) : base(CustomIndicatorImpl)
        {
            _CustomIndicatorImplementation = CustomIndicatorImpl;
        }
        public void Reset()
        {
        }
    }
}
