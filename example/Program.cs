using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;

namespace Example
{
	/// <summary>
	/// Opens a form with a data chart, a doughnut chart and a pie chart over data it makes, and
	/// prints what the library computed and each event it handles. With --once the form clicks a
	/// slice of each chart itself and closes once shown.
	/// </summary>
	public static class Program
	{
		public class Sale
		{
			public string Month { get; set; }
			public double North { get; set; }
			public double South { get; set; }
			public double Size { get; set; }
		}

		/// <summary>A doughnut chart that --once can click like a user.</summary>
		private class ClickableDoughnutChart : UltraDoughnutChart
		{
			public void ClickAt(int x, int y) { this.OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
		}

		[STAThread]
		public static void Main(string[] args)
		{
			bool once = args.Contains("--once");
			Sale[] sales =
			{
				new Sale { Month = "Jan", North = 10, South = 5, Size = 2 },
				new Sale { Month = "Feb", North = 20, South = 4, Size = 5 },
				new Sale { Month = "Mar", North = 5, South = 15, Size = 1 },
				new Sale { Month = "Apr", North = 8, South = 8, Size = 3 },
				new Sale { Month = "May", North = 1, South = 0.5, Size = 1 },
			};

			var form = new Form { Text = "Charts", ClientSize = new Size(900, 300) };

			// Data chart: a category X axis, a numeric Y axis, stacked columns, bubbles, a crosshair.
			var dataChart = new UltraDataChart { Bounds = new Rectangle(0, 0, 300, 300) };
			var months = new CategoryXAxis { DataSource = sales };
			var values = new NumericYAxis();
			var sizes = new NumericXAxis();
			dataChart.Axes.Add(months);
			dataChart.Axes.Add(values);
			dataChart.Axes.Add(sizes);
			var stacked = new StackedColumnSeries { DataSource = sales, XAxis = months, YAxis = values };
			stacked.Series.Add(new StackedFragmentSeries { ValueMemberPath = "North", Title = "North" });
			stacked.Series.Add(new StackedFragmentSeries { ValueMemberPath = "South", Title = "South" });
			var bubbles = new BubbleSeries { DataSource = sales, XAxis = sizes, YAxis = values, XMemberPath = "Size", YMemberPath = "North", RadiusMemberPath = "South" };
			dataChart.Series.Add(stacked);
			dataChart.Series.Add(bubbles);
			dataChart.Series.Add(new CrosshairLayer { TargetSeries = bubbles });

			// Doughnut chart: a ring with a FormatLabel handler and a legend.
			var doughnut = new ClickableDoughnutChart();
			var ring = new RingSeries { DataSource = sales, ValueMemberPath = "North", LabelMemberPath = "Month", Legend = new LegendBase() };
			ring.FormatLabel += (s, e) =>
			{
				e.Label = string.Format("{0} {1:0.#}%", e.Label, e.PercentValue * 100);
				Console.WriteLine("Doughnut slice: " + e.Label);
			};
			doughnut.SliceClick += (s, e) => Console.WriteLine("SliceClick: slice {0}, others slice: {1}", e.Index, e.IsOthersSlice);
			doughnut.HoleDimensionsChanged += (s, e) => Console.WriteLine("HoleDimensionsChanged: centre {0}, radius {1}", e.Center, e.Radius);
			doughnut.Series.Add(ring);
			doughnut.Bounds = new Rectangle(300, 0, 300, 300);

			// Pie chart with its selection events.
			var pie = new UltraPieChart { Bounds = new Rectangle(600, 0, 300, 300), DataSource = sales, ValueMemberPath = "South" };
			pie.SelectedItemChanging += (s, e) => Console.WriteLine("SelectedItemChanging: {0} -> {1}", Month(e.OldItem), Month(e.NewItem));
			pie.SelectedItemChanged += (s, e) => Console.WriteLine("SelectedItemChanged: {0} -> {1}", Month(e.OldItem), Month(e.NewItem));
			pie.SelectedItemsChanging += (s, e) => Console.WriteLine("SelectedItemsChanging: {0} item(s) -> {1}", e.OldItems.Count, e.NewItems.Count);
			pie.SelectedItemsChanged += (s, e) => Console.WriteLine("SelectedItemsChanged: {0} item(s) -> {1}", e.OldItems.Count, e.NewItems.Count);

			form.Controls.AddRange(new Control[] { dataChart, doughnut, pie });

			Console.WriteLine("Category axis items: " + months.ItemsCount);
			foreach (var fragment in stacked.ExportVisualData().Fragments)
			{
				Console.WriteLine("Stacked fragment {0}: {1}", fragment.Title, string.Join(", ", fragment.StackedValues));
			}
			Console.WriteLine("Bubble nearest (0.5, 0.5): " + ((Sale)bubbles.GetItem(new Infragistics.Win.DataVisualization.Point(0.5, 0.5))).Month);

			form.Shown += (s, e) =>
			{
				if (!once)
				{
					return;
				}
				doughnut.ClickAt(220, 150);
				pie.SelectedItem = sales[1];
				form.Close();
			};
			Application.Run(form);
		}

		private static string Month(object item)
		{
			return item == null ? "(none)" : ((Sale)item).Month;
		}
	}
}
