/*
 * Checks how radial and polar series turn a world point into an angle, an item index and an item,
 * using the five points from ScatterTests. World coordinates run from 0 to 1 on each side with y
 * growing downward, so angles turn clockwise from the right. The last test gives series only axis
 * ids and checks that the chart's EndInit resolves them to axes.
 */
using System;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class PolarRadialTests
	{
		[Fact]
		public void RadialSeriesGivesTheAngleOfAPointAndTheItemThere()
		{
			var chart = new UltraDataChart { Width = 400, Height = 400 };
			var data = ScatterTests.Points();
			var angle = new CategoryAngleAxis { DataSource = data };
			var value = new NumericRadiusAxis();
			// Five categories split the full turn at 72 degrees each, with item 0 at the right; a
			// point just above the right lies at about 4.9 items, and the nearest index 5 wraps to
			// 0.
			var radial = new RadialLineSeries { AngleAxis = angle, ValueAxis = value, ValueMemberPath = "Y", DataSource = data };
			chart.Axes.Add(angle);
			chart.Axes.Add(value);
			chart.Series.Add(radial);

			// Straight below the centre is a quarter turn clockwise: item 1.25 of five.
			var below = new Point(0.5, 0.9);
			Assert.Equal(Math.PI / 2, radial.GetAngleFromWorld(below), 9);
			// A quarter turn is 90 degrees, and 90 / 72 gives 1.25.
			Assert.Equal(1.25, radial.GetExactItemIndex(below), 9);
			// GetItem is expected to return the item nearest index 1.25, which is data[1].
			Assert.Same(data[1], radial.GetItem(below));
			// Just above the right, the last item wraps round to the first.
			Assert.Equal(0, radial.GetItemIndex(new Point(0.9, 0.45)));
		}

		[Fact]
		public void PolarSeriesFindsTheItemAtItsAngleAndRadius()
		{
			var chart = new UltraDataChart { Width = 400, Height = 400 };
			var data = ScatterTests.Points();
			var angle = new NumericAngleAxis();
			var radius = new NumericRadiusAxis();
			// Angles come from X and radii from Y; the probe point below is near item 1 but not
			// exactly on it, so the lookup must pick the nearest item.
			var polar = new PolarScatterSeries { AngleAxis = angle, RadiusAxis = radius, AngleMemberPath = "X", RadiusMemberPath = "Y", DataSource = data };
			chart.Axes.Add(angle);
			chart.Axes.Add(radius);
			chart.Series.Add(polar);

			// Item 1 is at a quarter turn (2 of 1..5) and half the radius (30 of 10..50): world (0.5, 0.75).
			Assert.Same(data[1], polar.GetItem(new Point(0.52, 0.74)));
			// Only a radius-type axis is accepted in the radius slot.
			Assert.True(polar.CanUseAsRadiusAxis(radius));
			Assert.False(polar.CanUseAsRadiusAxis(angle));
		}

		[Fact]
		public void AxesGivenOnlyByIdAreRestoredAfterEndInit()
		{
			var chart = new UltraDataChart();
			var x = new NumericXAxis();
			var y = new NumericYAxis();
			var angle = new NumericAngleAxis();
			var radius = new NumericRadiusAxis();
			var categories = new CategoryAngleAxis();
			var bubble = new BubbleSeries { XAxisId = x.Id, YAxisId = y.Id };
			var polar = new PolarScatterSeries { AngleAxisId = angle.Id, RadiusAxisId = radius.Id };
			// The radius axis is shared: the polar series uses it as its radius axis and the
			// radial series as its value axis.
			var radial = new RadialLineSeries { AngleAxisId = categories.Id, ValueAxisId = radius.Id };
			// An id naming an axis of the wrong kind drops the axis and the id.
			var wrong = new BubbleSeries { XAxisId = y.Id };
			// Axes and series are added between BeginInit and EndInit, and the ids are matched
			// against the chart's axes when EndInit runs.
			chart.BeginInit();
			foreach (Axis axis in new Axis[] { x, y, angle, radius, categories }) chart.Axes.Add(axis);
			foreach (Series series in new Series[] { bubble, polar, radial, wrong }) chart.Series.Add(series);
			chart.EndInit();

			Assert.Same(x, bubble.XAxis);
			Assert.Same(y, bubble.YAxis);
			Assert.Same(angle, polar.AngleAxis);
			Assert.Same(radius, polar.RadiusAxis);
			Assert.Same(categories, radial.AngleAxis);
			// The value axis is checked through the engine objects behind the series and the axis.
			Assert.Same(radius.Implementation, radial.Implementation.ValueAxis);
			Assert.Null(wrong.XAxis);
			Assert.Equal(Guid.Empty, wrong.XAxisId);
		}
	}
}
