/*
 * Tests selection on UltraPieChart: setting SelectedItem raises four events in a fixed order,
 * cancelling either changing event keeps the old selection, and a click inside a slice selects
 * that slice's row. LogEvents turns every selection event into one string, so a test can compare
 * the whole sequence at once.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class PieChartTests
	{
		/// <summary>
		/// OnMouseClick is protected, so this subclass lets a test send a left click at chart pixel
		/// coordinates.
		/// </summary>
		private class ClickablePieChart : UltraPieChart
		{
			public void ClickAt(int x, int y)
			{
				this.OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
			}
		}

		/// <summary>
		/// Attach it after any setup selection, or the setup's own events end up in the log.
		/// </summary>
		private static List<string> LogEvents(UltraPieChart chart)
		{
			List<string> log = new List<string>();
			// A null old item concatenates as an empty string, and an empty list joins to one, so
			// the first selection logs ">b".
			chart.SelectedItemChanging += (s, e) => log.Add("ItemChanging " + e.OldItem + ">" + e.NewItem);
			chart.SelectedItemsChanging += (s, e) => log.Add("ItemsChanging " + Join(e.OldItems) + ">" + Join(e.NewItems));
			chart.SelectedItemChanged += (s, e) => log.Add("ItemChanged " + e.OldItem + ">" + e.NewItem);
			chart.SelectedItemsChanged += (s, e) => log.Add("ItemsChanged " + Join(e.OldItems) + ">" + Join(e.NewItems));
			return log;
		}

		private static string Join(IList items)
		{
			return string.Join(",", items.Cast<object>());
		}

		[Fact]
		public void SelectingAnItem_RaisesChangingThenChangedWithOldAndNewItems()
		{
			UltraPieChart chart = new UltraPieChart { DataSource = new[] { "a", "b", "c" } };
			List<string> log = LogEvents(chart);

			chart.SelectedItem = "b";
			chart.SelectedItem = "c";

			// For each change both Changing events come before both Changed events, with the
			// single-item event first in each pair.
			Assert.Equal(new[]
			{
				"ItemChanging >b", "ItemsChanging >b", "ItemChanged >b", "ItemsChanged >b",
				"ItemChanging b>c", "ItemsChanging b>c", "ItemChanged b>c", "ItemsChanged b>c",
			}, log);
			Assert.Equal(new object[] { "c" }, chart.SelectedItems.Cast<object>());
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void CancelledChange_LeavesTheSelectionAsItWas(bool cancelItem)
		{
			UltraPieChart chart = new UltraPieChart { DataSource = new[] { "a", "b" } };
			chart.SelectedItem = "a";
			List<string> log = LogEvents(chart);
			// The theory runs once with each changing event cancelling alone; either one must stop
			// the change.
			chart.SelectedItemChanging += (s, e) => e.Cancel = cancelItem;
			chart.SelectedItemsChanging += (s, e) => e.Cancel = !cancelItem;

			chart.SelectedItem = "b";

			Assert.Equal("a", chart.SelectedItem);
			Assert.Equal(new object[] { "a" }, chart.SelectedItems.Cast<object>());
			Assert.DoesNotContain(log, entry => entry.StartsWith("ItemChanged") || entry.StartsWith("ItemsChanged"));
		}

		[Fact]
		public void ClickOnASlice_SelectsItsItem()
		{
			DataTable table = new DataTable();
			table.Columns.Add("Label", typeof(string));
			table.Columns.Add("Value", typeof(double));
			table.Rows.Add("first", 1.0);
			table.Rows.Add("second", 1.0);
			table.Rows.Add("third", 2.0);
			// Values 1, 1 and 2 sum to 4, so in this 200 by 200 chart the slices span 90, 90 and
			// 180 degrees.
			ClickablePieChart chart = new ClickablePieChart { Size = new Size(200, 200), ValueMemberPath = "Value" };
			chart.SetDataBinding(table, null);
			List<string> selected = new List<string>();
			chart.SelectedItemChanged += (s, e) => selected.Add((string)((DataRowView)e.NewItem)["Label"]);

			// Slices run clockwise from the right: first 0-90 degrees, second 90-180, third the rest.
			chart.ClickAt(150, 150);
			// With y growing downward, (150, 150) below right of the centre hits the first slice,
			// this point below left the second, and (100, 20) above it the third.
			chart.ClickAt(50, 150);
			chart.ClickAt(100, 20);
			// The corner click must add no entry, so the list ends with three names.
			chart.ClickAt(2, 2);

			Assert.Equal(new[] { "first", "second", "third" }, selected);
		}
	}
}
