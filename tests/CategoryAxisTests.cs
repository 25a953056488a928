/*
 * Checks the category axes: following a bound table's rows, keeping the old binding when a new
 * source is refused, converting values to pixels and angles and back, and moving the chart's
 * window to bring items into view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Shared;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class CategoryAxisTests
	{
		/// <summary>
		/// One date column with rows two days apart, all counted from the same first day, so five
		/// rows span eight days.
		/// </summary>
		private static DataTable MakeTable(int rows)
		{
			var table = new DataTable("Sales");
			table.Columns.Add("Day", typeof(DateTime));
			for (int i = 0; i < rows; i++) table.Rows.Add(new DateTime(2024, 1, 1).AddDays(2 * i));
			return table;
		}

		[Fact]
		public void AxisBoundToADataTableCountsItsRowsAndFollowsThem()
		{
			var chart = new UltraDataChart();
			var table = MakeTable(5);
			var x = new CategoryXAxis { DataSource = table };
			// The engine axis loses its items; joining a chart rebinds the bound axis.
			x.Implementation.ItemsSource = null;
			chart.Axes.Add(x);
			Assert.Equal(5, x.ItemsCount);

			table.Rows.Add(new DateTime(2024, 2, 1));
			Assert.Equal(6, x.ItemsCount);
			table.Rows.RemoveAt(0);
			Assert.Equal(5, x.ItemsCount);
		}

		[Fact]
		public void AWrongDataSourceThrowsAndKeepsTheBinding()
		{
			var x = new CategoryXAxis { DataSource = MakeTable(2) };
			// An int is no list source; the message comes from the resource string, and the
			// two-row table stays bound.
			var e = Assert.Throws<ArgumentException>(() => x.DataSource = 42);
			Assert.Equal(SR.GetString("SetDatabinding_ArgumentException"), e.Message);
			Assert.Equal(2, x.ItemsCount);

			// A list refused under the stale DataMember leaves the data set bound and followed.
			var set = new DataSet();
			set.Tables.Add(MakeTable(3));
			x.SetDataBinding(set, "Sales");
			Assert.Throws<ArgumentException>(() => x.DataSource = new List<int> { 1 });
			Assert.Same(set, x.DataSource);
			set.Tables[0].Rows.Add(DateTime.Today);
			Assert.Equal(4, x.ItemsCount);
		}

		[Fact]
		public void ScaledAndUnscaledValuesRoundTrip()
		{
			var chart = new UltraDataChart { Size = new Size(600, 200) };
			// A 0..1 window half the chart wide and high, a quarter across and half down, over a
			// 600 by 200 pixel viewport.
			var p = new ScalerParams(new RectangleF(0.25f, 0.5f, 0.5f, 0.5f), new RectangleF(0, 0, 600, 200), true);
			var x = new CategoryXAxis { DataSource = new[] { 1, 2, 3, 4 } };
			var y = new CategoryYAxis { DataSource = new[] { 1, 2, 3, 4 } };
			var date = new CategoryDateTimeXAxis { DataSource = MakeTable(5), DateTimeMemberPath = "Day" };
			chart.Axes.Add(x);
			foreach (double v in new[] { 0.0, 1.5, 3.0 })
			{
				Assert.Equal(v, x.GetUnscaledValue(x.GetScaledValue(v, p), p), 9);
				Assert.Equal(v, y.GetUnscaledValue(y.GetScaledValue(v, p), p), 9);
			}
			// Four items across 600 pixels: item 2's band is 300..450, its centre 375.
			Assert.Equal(2, x.UnscaleValue(375), 9);
			// The point at 0.6 of the width falls in item 2's band, 0.5..0.75 of it, so the box is
			// that band over the full 200-pixel height.
			Assert.Equal(new Rectangle(300, 0, 150, 200), x.GetCategoryBoundingBox(new Point(0.6, 0.5), false, 0));

			// Five rows two days apart put the last row eight days after the first, and that day
			// becomes the maximum.
			Assert.Equal(new DateTime(2024, 1, 9), date.ActualMaximumValue);
			double ticks = new DateTime(2024, 1, 4).Ticks;
			Assert.Equal(ticks, date.GetUnscaledValue(date.GetScaledValue(ticks, p), p), 0);

			var angle = new CategoryAngleAxis { DataSource = new[] { 1, 2, 3, 4 }, StartAngleOffset = 90 };
			// A quarter turn for each of the four items, plus the 90-degree offset, is expected to
			// put item 1 at π.
			Assert.Equal(Math.PI, angle.GetScaledAngle(1), 9);
			Assert.Equal(3, angle.GetUnscaledAngle(angle.GetScaledAngle(3)), 9);
		}

		[Fact]
		public void ScrollIntoViewMovesTheChartWindow()
		{
			var chart = new UltraDataChart();
			var items = new[] { "a", "b", "c", "d", "e" };
			var x = new CategoryXAxis { DataSource = items };
			var y = new CategoryYAxis { DataSource = items };
			chart.Axes.Add(x);
			chart.Axes.Add(y);
			chart.Implementation.WindowRect = new Infragistics.Portable.Rect(0, 0, 0.4, 0.2);

			x.ScrollIntoView("e");
			// Item e, the last of five, fills 0.8..1.0, so a 0.4-wide window ending at 1 starts at
			// 0.6.
			Assert.Equal(0.6, chart.Implementation.WindowRect.X, 9);
			x.ScrollRangeIntoView(0, 3);
			Assert.Equal(0.0, chart.Implementation.WindowRect.X, 9);
			// Items 0 to 3 span 0..0.8, so the window moves back to 0 and widens to fit them.
			Assert.Equal(0.8, chart.Implementation.WindowRect.Width, 9);
			y.ScrollIntoView("a");
			// On the y axis the first item is expected at the bottom, 0.8..1.0, so a 0.2-high
			// window starts at 0.8.
			Assert.Equal(0.8, chart.Implementation.WindowRect.Y, 9);
		}
	}
}
