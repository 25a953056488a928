/*
 * Checks a custom indicator whose values come from its own event handlers. It covers the order of
 * the two events, the values written into the engine's column, recalculation when the bound table
 * grows, and that removed handlers are no longer called.
 */
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class IndicatorTests
	{
		/// <summary>
		/// Row i has close i*10 and volume i, so close times volume is 10*i*i.
		/// </summary>
		private static DataTable Prices(int count)
		{
			DataTable table = new DataTable();
			table.Columns.Add("Close", typeof(double));
			table.Columns.Add("Volume", typeof(double));
			for (int i = 1; i <= count; i++)
			{
				table.Rows.Add(i * 10.0, i);
			}
			return table;
		}

		[Fact]
		public void CustomIndicator_EngineHoldsTheValuesItsHandlerWrites()
		{
			// The designer's order: the data first, then the handlers, then the chart.
			UltraDataChart chart = new UltraDataChart();
			chart.BeginInit();
			CustomIndicator indicator = new CustomIndicator { CloseMemberPath = "Close", VolumeMemberPath = "Volume" };
			DataTable prices = Prices(5);
			indicator.DataSource = prices;
			List<string> calls = new List<string>();
			indicator.Indicator += (s, e) =>
			{
				calls.Add("Indicator " + e.Position + " " + e.Count);
				for (int i = e.Position; i < e.Position + e.Count; i++)
				{
					e.IndicatorColumn[i] = e.CloseColumn[i] * e.VolumeColumn[i];
				}
			};
			indicator.BasedOnColumns += (s, e) => calls.Add("BasedOnColumns " + e.Position + " " + e.Count);
			chart.Series.Add(indicator);
			chart.EndInit();

			// The last two calls must be BasedOnColumns and then Indicator, each over all five
			// rows.
			Assert.Equal(new[] { "BasedOnColumns 0 5", "Indicator 0 5" }, calls.GetRange(calls.Count - 2, 2));
			Assert.Equal(new double[] { 10, 40, 90, 160, 250 }, indicator.Implementation.IndicatorColumn);

			prices.Rows.Add(60.0, 6.0);
			// Adding a row recomputes the column: 60 * 6 = 360.
			Assert.Equal(new double[] { 10, 40, 90, 160, 250, 360 }, indicator.Implementation.IndicatorColumn);
		}

		[Fact]
		public void RemovedHandlers_AreNoLongerCalled()
		{
			CustomIndicator indicator = new CustomIndicator();
			List<string> calls = new List<string>();
			FinancialEventHandler first = (s, e) => calls.Add("first");
			FinancialEventHandler second = (s, e) => calls.Add("second");
			indicator.Indicator += first;
			indicator.Indicator += second;
			indicator.Indicator -= first;

			indicator.DataSource = Prices(2);
			// Binding data raises the event once, and only the handler still attached is reached.
			Assert.Equal(new[] { "second" }, calls);

			indicator.Indicator -= second;
			indicator.DataSource = Prices(3);
			// With no handler left, binding again records nothing.
			Assert.Equal(new[] { "second" }, calls);
		}
	}
}
