/*
 * Tests stacked series built from fragment series. It checks the values a stacked column series
 * exports, brush fallback from parent to fragment, which fragment a hover hits, and
 * auto-generation of fragments from numeric members. It also checks that the fragment collection
 * stays in step with the engine's list, how fragment events reach their handlers, what Reset
 * leaves, and how a stacked bar gets its axes from ids at EndInit. Sales is shared by several
 * tests, and none of them changes it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class StackedTests
	{
		/// <summary>
		/// North is double and South int, so both count as numeric members for auto-generation
		/// while Month does not.
		/// </summary>
		public class Sale
		{
			public string Month { get; set; }
			public double North { get; set; }
			public int South { get; set; }
		}

		/// <summary>
		/// Feb's negative South value drives the stacking and hover checks.
		/// </summary>
		private static readonly List<Sale> Sales = new List<Sale>
		{
			new Sale { Month = "Jan", North = 10, South = 5 },
			new Sale { Month = "Feb", North = 20, South = -4 },
			new Sale { Month = "Mar", North = 5, South = 15 },
			new Sale { Month = "Apr", North = 8, South = 8 },
		};

		[Fact]
		public void StackedColumnsExportResolveTheParentBrushAndHoverTheFragmentUnderThePointer()
		{
			var chart = new UltraDataChart { Width = 400, Height = 300 };
			var x = new CategoryXAxis { DataSource = Sales };
			var y = new NumericYAxis();
			chart.Axes.Add(x);
			chart.Axes.Add(y);
			// Only the parent and South get a brush; North has none of its own.
			var series = new StackedColumnSeries { DataSource = Sales, XAxis = x, YAxis = y, Brush = new Brush(Color.Red) };
			var north = new StackedFragmentSeries { ValueMemberPath = "North", Title = "North" };
			var south = new StackedFragmentSeries { ValueMemberPath = "South", Title = "South", Brush = new Brush(Color.Blue) };
			series.Series.Add(north);
			series.Series.Add(south);
			chart.Series.Add(series);

			var fragments = series.ExportVisualData().Fragments;
			Assert.Equal(new[] { "North", "South" }, fragments.Select(f => f.Title));
			// South's raw values come back unchanged; stacked on North they give Jan 10 + 5 = 15,
			// Feb -4 from 0, Mar 5 + 15 = 20 and Apr 8 + 8 = 16.
			Assert.Equal(new double[] { 5, -4, 15, 8 }, fragments[1].Values);
			// Positive values stack on the ones before; a negative one stacks down from 0.
			Assert.Equal(new double[] { 15, -4, 20, 16 }, fragments[1].StackedValues);

			// North falls back to the parent's red, while South's own blue wins.
			Assert.Equal(Color.Red.ToArgb(), north.ActualBrush.Color.ToArgb());
			Assert.Equal(Color.Red.ToArgb(), north.ParentOrLocalBrush.Color.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), south.ActualBrush.Color.ToArgb());

			var hovered = new List<string>();
			north.TooltipContentUpdating += (sender, content) => hovered.Add("North " + ((Sale)content.Item).Month);
			// This handler reads the title from the sender, which must be the fragment itself.
			south.TooltipContentUpdating += (sender, content) => hovered.Add(((StackedFragmentSeries)sender).Title + " " + ((Sale)content.Item).Month);
			// The Y axis runs from -4 (bottom) to 20 (top): 12.5 px a unit; Feb is the second 100 px band.
			series.SimulateHover(new Point(150, 275));
			// (150, 275) is in Feb at value 20 - 275 / 12.5 = -2, inside South's 0 to -4; (50,
			// 150) is in Jan at 8, inside North's 0 to 10.
			series.SimulateHover(new Point(50, 150));
			// Value 20 - 20 / 12.5 = 18.4 is above Jan's top of 15, so this hover must add no
			// entry.
			series.SimulateHover(new Point(50, 20));
			Assert.Equal(new[] { "South Feb", "North Jan" }, hovered);
			// 50 is half of a 100 px band, and the columns are expected to fill 80 px of it.
			Assert.Equal(50, series.GetOffsetValue());
			Assert.Equal(80, series.GetCategoryWidth(), 9);
		}

		[Fact]
		public void AutoGenerationRaisesSeriesCreatedOncePerNumericMemberForEachHandler()
		{
			var series = new StackedColumnSeries { DataSource = Sales };
			var first = new List<StackedFragmentSeries>();
			int second = 0;
			series.SeriesCreated += (sender, e) => first.Add(e.Series);
			series.SeriesCreated += (sender, e) => second++;

			// Turning it on generates the fragments at once, and each handler sees each numeric
			// member once.
			series.AutoGenerateSeries = true;

			Assert.Equal(new[] { "North", "South" }, first.Select(f => f.ValueMemberPath));
			Assert.Equal(2, second);
			Assert.Equal(new[] { "North", "South" }, series.ExportVisualData().Fragments.Select(f => f.Title));
			// Generated fragments appear in the export but not in the public Series collection.
			Assert.Empty(series.Series);
		}

		[Fact]
		public void FragmentCollectionKeepsTheEngineFragmentsInStep()
		{
			var series = new StackedSplineSeries();
			StackedFragmentSeries a = new StackedFragmentSeries(), b = new StackedFragmentSeries(), c = new StackedFragmentSeries();
			series.Series.Add(a);
			series.Series.Add(b);
			series.Series.Insert(0, c);
			series.Series.Move(0, 2);
			series.Series[1] = new StackedFragmentSeries();
			series.Series.Remove(a);
			// The list goes from [c, a, b] after the insert to [a, b, c] after Move; b is then
			// replaced and a removed, leaving [new, c], and the engine list must match in order.
			Assert.Equal(series.Series.Select(f => f.Implementation), series.Implementation.Series);
			Assert.Same(series.Implementation, c.Implementation.ParentSeries);
			// A removed fragment is detached from the engine parent.
			Assert.Null(a.Implementation.ParentSeries);

			series.Series.Clear();
			Assert.Empty(series.Implementation.Series);
			// Clear detaches every fragment.
			Assert.Null(c.Implementation.ParentSeries);
		}

		[Fact]
		public void FragmentEventsReachEachHandlerOnceAndResetLeavesNothingToSerialize()
		{
			var fragment = new StackedFragmentSeries();
			var senders = new List<object>();
			int updated = 0;
			PropertyChangedEventHandler one = (sender, e) => senders.Add(sender);
			fragment.PropertyChanged += one;
			fragment.PropertyChanged += (sender, e) => senders.Add(sender);
			fragment.PropertyUpdated += (sender, e) => updated++;
			fragment.PropertyUpdated += (sender, e) => updated++;
			// Both PropertyChanged handlers and both PropertyUpdated handlers run, adding 2
			// senders and 2 updates.
			fragment.Thickness = 3;
			fragment.PropertyChanged -= one;
			// With one PropertyChanged handler removed, this adds 1 sender and 2 updates, for
			// totals of 3 and 4.
			fragment.Opacity = 0.5;
			Assert.Equal(3, senders.Count);
			Assert.All(senders, s => Assert.Same(fragment, s));
			Assert.Equal(4, updated);

			fragment.DashArray = new Infragistics.Portable.Graphics.Media.DoubleCollection { 2, 1 };
			fragment.Brush = new Brush(Color.Green);
			// After Reset, no property, including DashArray and Brush, reports a value to
			// serialize.
			fragment.Reset();
			Assert.DoesNotContain(TypeDescriptor.GetProperties(fragment).Cast<PropertyDescriptor>(), p => p.ShouldSerializeValue(fragment));
		}

		[Fact]
		public void StackedBarSeriesSavedByIdGetsItsAxesAtEndInit()
		{
			var chart = new UltraDataChart();
			chart.BeginInit();
			var x = new NumericXAxis();
			var y = new CategoryYAxis();
			var bar = new StackedBarSeries { XAxisId = x.Id, YAxisId = y.Id };
			// A category Y axis id in the X slot is the wrong kind, so XAxis stays null.
			var wrongType = new StackedBarSeries { XAxisId = y.Id };
			chart.Axes.Add(x);
			chart.Axes.Add(y);
			chart.Series.Add(bar);
			chart.Series.Add(wrongType);
			chart.EndInit();

			Assert.Same(x, bar.XAxis);
			Assert.Same(y, bar.YAxis);
			Assert.Same(y.Implementation, bar.Implementation.YAxis);
			Assert.Null(wrongType.XAxis);
			bar.ResetXAxis();
			// ResetXAxis also clears the stored id.
			Assert.Equal(System.Guid.Empty, bar.XAxisId);
		}
	}
}
