/*
 * Builds a bubble series over five points on two numeric axes and checks three things: which item
 * a world point hits, the pixel box of a bubble marker, and how ScrollIntoView moves the chart
 * window. Points is also used by the polar and radial tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class ScatterTests
	{
		public class Pt
		{
			public double X { get; set; }
			public double Y { get; set; }
			public double R { get; set; }
		}

		// x 1..5 and y 10..50 span the whole chart; item 3 is at world (0.75, 0), the top.
		internal static List<Pt> Points()
		{
			// R equals X, so the radius values also run from 1 to 5.
			return new List<Pt> { new Pt { X = 1, Y = 10, R = 1 }, new Pt { X = 2, Y = 30, R = 2 }, new Pt { X = 3, Y = 20, R = 3 }, new Pt { X = 4, Y = 50, R = 4 }, new Pt { X = 5, Y = 40, R = 5 } };
		}

		private static BubbleSeries Bubble(UltraDataChart chart, List<Pt> data)
		{
			var x = new NumericXAxis();
			var y = new NumericYAxis();
			var bubble = new BubbleSeries { XAxis = x, YAxis = y, XMemberPath = "X", YMemberPath = "Y", RadiusMemberPath = "R", DataSource = data };
			chart.Axes.Add(x);
			chart.Axes.Add(y);
			chart.Series.Add(bubble);
			return bubble;
		}

		[Fact]
		public void BubbleSeriesFindsTheNearestItemAndItsMarker()
		{
			var chart = new UltraDataChart { Width = 400, Height = 300 };
			var data = Points();
			var bubble = Bubble(chart, data);
			// Radius values 1 to 5 map onto marker radii 4 to 20.
			bubble.RadiusScale = new SizeScale { MinimumValue = 4, MaximumValue = 20 };

			Assert.Same(data[3], bubble.GetItem(new Point(0.72, 0.05)));
			// Item 2 (x 3, y 20) sits at world (0.5, 0.75), closer to this point than item 1 at
			// (0.25, 0.5).
			Assert.Equal(2, bubble.GetItemIndex(new Point(0.45, 0.6)));
			// Item 3 at pixel (300, 0); its radius value 4 is 3/4 of the way from 1 to 5: 4 + 0.75 * 16.
			Assert.Equal(new Rectangle(284, -16, 32, 32), bubble.GetSeriesValueMarkerBoundingBox(new Point(0.72, 0.05)));
			// A radius of 16 gives a box from 300 - 16 to 300 + 16 across and from -16 to 16 down;
			// with no marker type the box is empty.
			bubble.MarkerType = MarkerType.None;
			Assert.Equal(Rectangle.Empty, bubble.GetSeriesValueMarkerBoundingBox(new Point(0.72, 0.05)));
		}

		[Fact]
		public void ScrollIntoViewMovesTheWindowOnlyToAnItemOfTheData()
		{
			var chart = new UltraDataChart { Width = 400, Height = 300 };
			var data = Points();
			var bubble = Bubble(chart, data);
			// The window shows the lower-left quarter: left 0, top 0.5, width and height 0.5.
			chart.Implementation.WindowRect = new Infragistics.Portable.Rect(0, 0.5, 0.5, 0.5);

			// A new Pt is not an item of the data, so nothing scrolls.
			Assert.False(bubble.ScrollIntoView(new Pt()));
			Assert.Equal(0.5, chart.Implementation.WindowRect.Top);
			// Item 3 at world (0.75, 0) is outside; the window centres on it within the chart.
			Assert.True(bubble.ScrollIntoView(data[3]));
			// Centring gives left 0.75 - 0.25 = 0.5 and top 0 - 0.25 = -0.25, which is held at 0.
			Assert.Equal(new Infragistics.Portable.Rect(0.5, 0, 0.5, 0.5), chart.Implementation.WindowRect);
		}

	}
}
