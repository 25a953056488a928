/*
 * Checks that the chart's wrapper collections of axes and series stay in the same order as the
 * engine chart's through every kind of change. Also checks that EndInit turns target ids saved
 * during initialization into target axes and series, in both the wrappers and the engine.
 */
using System;
using System.Linq;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class DataChartTests
	{
		[Fact]
		public void AxesAndSeriesStayMirroredInTheEngineChart()
		{
			var chart = new UltraDataChart();
			CategoryXAxis x = new CategoryXAxis(), x2 = new CategoryXAxis();
			var y = new CategoryYAxis();
			chart.Axes.Add(x);
			chart.Axes.Add(y);
			chart.Axes.Insert(0, x2);
			// x2 moves from first to last, giving x, y, x2; replacing index 1 then gives x, the
			// angle axis, x2.
			chart.Axes.Move(0, 2);
			chart.Axes[1] = new CategoryAngleAxis();
			var layers = new AnnotationLayer[] { new CrosshairLayer(), new CategoryHighlightLayer(), new ItemToolTipLayer() };
			foreach (var layer in layers) chart.Series.Add(layer);
			// The item tooltip goes to the front, before the crosshair and the highlight; removing
			// index 1 and replacing index 0 leaves the category tooltip and the highlight.
			chart.Series.Move(2, 0);
			chart.Series.RemoveAt(1);
			chart.Series[0] = new CategoryToolTipLayer();

			Assert.Equal(chart.Axes.Select(a => a.Implementation), chart.Implementation.Axes);
			Assert.Equal(chart.Series.Select(s => s.Implementation), chart.Implementation.Series);
			Assert.Same(chart.Implementation, x.Implementation.SeriesViewer);

			object sender = null;
			chart.Axes.CollectionResetting += (s, e) => sender = s;
			chart.Axes.Clear();
			// The event's sender is the wrapper collection, and clearing also empties the engine's
			// axes and tells each engine axis it has no chart.
			Assert.Same(chart.Axes, sender);
			Assert.Empty(chart.Implementation.Axes);
			Assert.Null(x.Implementation.SeriesViewer);
		}

		[Fact]
		public void EndInitGivesLayersSavedByIdTheirAxisAndSeries()
		{
			var chart = new UltraDataChart();
			chart.BeginInit();
			var x = new CategoryXAxis();
			var crosshair = new CrosshairLayer();
			var highlight = new CategoryHighlightLayer { TargetAxisId = x.Id };
			var categoryTip = new CategoryToolTipLayer { TargetAxisId = x.Id };
			var itemHighlight = new CategoryItemHighlightLayer { TargetSeriesId = crosshair.Id };
			var itemTip = new ItemToolTipLayer { TargetSeriesId = crosshair.Id };
			var orphan = new CrosshairLayer { TargetSeriesId = Guid.NewGuid() };
			var outsideAxis = new CategoryXAxis();
			var keeps = new CategoryHighlightLayer { TargetAxis = outsideAxis };
			chart.Axes.Add(x);
			chart.Series.Add(highlight);
			chart.Series.Add(categoryTip);
			chart.Series.Add(itemHighlight);
			chart.Series.Add(itemTip);
			chart.Series.Add(crosshair);
			chart.Series.Add(orphan);
			chart.Series.Add(keeps);
			// This id is set after the layer joined the chart but still during initialization, so
			// EndInit resolves it too.
			crosshair.TargetSeriesId = highlight.Id;
			Assert.True(chart.IsInitializing);
			Assert.Null(highlight.TargetAxis);

			chart.EndInit();

			Assert.False(chart.IsInitializing);
			Assert.Same(x, highlight.TargetAxis);
			Assert.Same(x, categoryTip.TargetAxis);
			Assert.Same(crosshair, itemHighlight.TargetSeries);
			Assert.Same(crosshair, itemTip.TargetSeries);
			Assert.Same(highlight, crosshair.TargetSeries);
			// An id that matches nothing in the chart leaves no target, and a target axis set
			// directly, even one outside the chart, is kept.
			Assert.Null(orphan.TargetSeries);
			Assert.Same(outsideAxis, keeps.TargetAxis);
			Assert.Same(x.Implementation, highlight.Implementation.TargetAxis);
			Assert.Same(x.Implementation, categoryTip.Implementation.TargetAxis);
			Assert.Same(crosshair.Implementation, itemTip.Implementation.TargetSeries);
			Assert.Same(highlight.Implementation, crosshair.Implementation.TargetSeries);

			crosshair.TargetSeries = null;
			itemTip.ResetTargetSeries();
			highlight.Reset();
			Assert.Equal(Guid.Empty, crosshair.TargetSeriesId);
			Assert.Equal(Guid.Empty, itemTip.TargetSeriesId);
			Assert.Equal(Guid.Empty, highlight.TargetAxisId);
		}
	}
}
