/*
 * Checks the doughnut chart: folding small values into an Others slice, labels and legend
 * following that, clicks and hovers driven by simulated mouse events, the hole as the chart
 * resizes, brushes held back until EndInit, and slices following a bound table.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class DoughnutTests
	{
		/// <summary>A doughnut chart whose mouse a test can move and click.</summary>
		private class MouseChart : UltraDoughnutChart
		{
			/// <summary>
			/// Makes the protected mouse handlers callable; positions are truncated to whole
			/// pixels, and a click is a single left press.
			/// </summary>
			public void ClickAt(double x, double y) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0)); }
			public void MoveTo(double x, double y) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, (int)x, (int)y, 0)); }
		}

		private class Part
		{
			public string Name { get; set; }
			public double Value { get; set; }
		}

		/// <summary>
		/// The values sum to 100, so each one is also its share in percent.
		/// </summary>
		private static Part[] Parts()
		{
			return new[] { new Part { Name = "A", Value = 40 }, new Part { Name = "B", Value = 30 }, new Part { Name = "C", Value = 20 },
				new Part { Name = "D", Value = 8 }, new Part { Name = "E", Value = 2 } };
		}

		private static RingSeries Ring(MouseChart chart)
		{
			var series = new RingSeries { ValueMemberPath = "Value", LabelMemberPath = "Name", DataSource = Parts() };
			chart.Series.Add(series);
			return series;
		}

		private static Infragistics.Controls.Charts.Slice[] Slices(RingSeries series)
		{
			return series.Implementation.Ring.ArcItems[0].SliceItems.Select(i => i.Slice).ToArray();
		}

		// The point at the angle (degrees, clockwise from the right) halfway across the single ring of a 200 x 200 chart.
		private static PointF OnRing(double angle)
		{
			// The point lies 67 pixels from the centre, the midpoint of the radii 40 and 94;
			// screen y grows downward, so larger angles turn clockwise.
			double r = (40 + 94) / 2.0, a = angle * System.Math.PI / 180;
			return new PointF((float)(100 + r * System.Math.Cos(a)), (float)(100 + r * System.Math.Sin(a)));
		}

		[Fact]
		public void SmallValuesJoinTheOthersSliceAndLabelsComeFromFormatLabel()
		{
			var chart = new MouseChart();
			var series = Ring(chart);
			var legend = new LegendBase();
			series.Legend = legend;
			// PercentValue is a fraction here, so it is scaled to a percentage, and the Others
			// slice is marked with an asterisk.
			series.FormatLabel += (s, e) => e.Label = e.Label + " " + (e.PercentValue * 100).ToString("0") + (e.IsOthersSlice ? "%*" : "%");

			var slices = Slices(series);
			Assert.Equal(new[] { "A 40%", "B 30%", "C 20%", "D 8%", "Others 2%*" }, slices.Select(s => s.Label));
			// Start angles add up each slice's share of 360 degrees: A takes 144, B 108, C 72 and
			// D 28.8; rounding drops floating-point error.
			Assert.Equal(new[] { 0, 144, 252, 324, 352.8 }, slices.Select(s => System.Math.Round(s.StartAngle, 6)));
			Assert.Equal(new[] { false, false, false, false, true }, slices.Select(s => s.IsOthersSlice));
			Assert.Equal(new[] { "A", "B", "C", "D", "Others" }, legend.Items.Select(i => i.Text));

			// A plain-value threshold of 10 takes D too; the legend is rebuilt around the change.
			series.OthersCategoryType = OthersCategoryType.Number;
			series.OthersCategoryThreshold = 10;
			// D (8) and E (2) both fall below 10 and merge into one slice of 10%.
			Assert.Equal(new[] { "A 40%", "B 30%", "C 20%", "Others 10%*" }, Slices(series).Select(s => s.Label));
			Assert.Equal(new[] { "A", "B", "C", "Others" }, legend.Items.Select(i => i.Text));
			Assert.Equal(new[] { "D", "E" }, ((System.Collections.IEnumerable)Slices(series)[3].DataContext.Item).Cast<Part>().Select(p => p.Name));
		}

		[Fact]
		public void ClickOnSliceRaisesSliceClickAndExplodesIt()
		{
			var chart = new MouseChart { Size = new Size(200, 200) };
			var series = Ring(chart);
			DoughnutSliceClickEventArgs click = null;
			chart.SliceClick += (s, e) => { click = e; e.IsExploded = true; };

			// An angle of 200 degrees lies in B's arc, 144..252.
			PointF inB = OnRing(200);
			chart.ClickAt(inB.X, inB.Y);
			Assert.Equal(1, click.Index);
			Assert.Same(series, click.Series);
			Assert.Equal("B", ((Part)((Infragistics.Controls.Charts.PieSliceDataContext)click.DataContext).Item).Name);
			// Setting IsExploded in the handler explodes slice 1 and records it in ExplodedSlices.
			Assert.Equal(new[] { 1 }, series.ExplodedSlices);
			Assert.True(Slices(series)[1].IsExploded);
			Assert.True(click.IsExploded);

			// The hole and the space outside the ring hold no slice.
			click = null;
			// This point is 10 pixels from the centre, inside the inner radius of 40.
			chart.ClickAt(100, 110);
			// This point is about 140 pixels out, past the outer radius of 94.
			chart.ClickAt(199, 199);
			Assert.Null(click);
		}

		[Fact]
		public void ResizingRaisesHoleDimensionsChanged()
		{
			var chart = new UltraDoughnutChart();
			HoleDimensionsChangedEventArgs hole = null;
			chart.HoleDimensionsChanged += (s, e) => hole = e;
			chart.Size = new Size(300, 200);
			Assert.Equal(150, hole.Center.X);
			Assert.Equal(100, hole.Center.Y);
			// The centre is the middle of the 300 by 200 chart.
			Assert.Equal(40, hole.Radius);
		}

		[Fact]
		public void BrushesSetDuringInitReachTheEngineAtEndInit()
		{
			var chart = new MouseChart();
			chart.BeginInit();
			var series = Ring(chart);
			series.Brushes.Clear();
			series.Brushes.Add(new Brush(Color.Red));
			series.Brushes.Add(new Brush(Color.Blue));
			// While the chart is initializing, the new red brush has not reached the engine.
			Assert.DoesNotContain(series.Implementation.Brushes, b => b.Color.R == 255 && b.Color.G == 0 && b.Color.B == 0);

			chart.EndInit();
			// The five slices cycle through the two brushes: red, blue, red, blue, red.
			Assert.Equal(new byte[] { 255, 0, 255, 0, 255 }, Slices(series).Select(s => s.Fill.Color.R));
		}

		[Fact]
		public void RowAddedToBoundTableAddsASlice()
		{
			var table = new DataTable();
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Value", typeof(double));
			table.Rows.Add("A", 1.0);
			table.Rows.Add("B", 1.0);
			var series = Ring(new MouseChart());
			// A threshold of 0 folds nothing into Others, so each row keeps its own slice.
			series.OthersCategoryThreshold = 0;
			series.DataSource = table;
			table.Rows.Add("C", 2.0);
			Assert.Equal(new[] { "A", "B", "C" }, Slices(series).Select(s => s.Label));
			// The new row makes the total 4, so the shares are 1/4, 1/4 and 2/4; this PercentValue
			// is in percent, unlike the fraction FormatLabel gets.
			Assert.Equal(new[] { 25, 25, 50.0 }, Slices(series).Select(s => s.DataContext.PercentValue));
		}

		[Fact]
		public void HoverShowsDefaultTooltipOrTheHandlersContent()
		{
			var chart = new MouseChart { Size = new Size(200, 200) };
			var series = Ring(chart);
			series.ShowDefaultTooltip = true;
			PointF inA = OnRing(10);
			chart.MoveTo(inA.X, inA.Y);
			// The default tooltip sits inside one of the chart's child controls, and that parent's
			// visibility shows or hides it.
			var text = chart.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DefaultTooltipControl>()).Single();
			Assert.Equal("A: 40", text.Text);
			Assert.True(text.Parent.Visible);

			object sender = null;
			series.TooltipContentUpdating += (s, c) => { sender = s; c.CurrentContent.Text = "custom " + c.Label; };
			chart.MoveTo(inA.X, inA.Y);
			Assert.Same(series, sender);
			Assert.Equal("custom A", text.Text);
			// The centre lies in the hole, so no slice is hovered and the tooltip is hidden.
			chart.MoveTo(100, 100);
			Assert.False(text.Parent.Visible);
		}
	}
}
