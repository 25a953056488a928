using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The ring series of a doughnut chart, innermost first. Each added series gets the chart and is
	/// mirrored, index for index, into the chart's engine.
	/// </summary>
	public class RingSeriesCollection : Collection<RingSeriesBase>
	{
		#region Members

		private readonly UltraDoughnutChart chart;

		#endregion Members

		#region Constructor

		internal RingSeriesCollection(UltraDoughnutChart chart)
		{
			this.chart = chart;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Removes all series from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			foreach (RingSeriesBase series in this)
			{
				if (series != null)
				{
					series.Chart = null;
				}
			}
			this.chart.Implementation.Series.Clear();
			base.ClearItems();
		}

		/// <summary>
		/// Inserts a series into the collection at the specified index.
		/// </summary>
		protected override void InsertItem(int index, RingSeriesBase item)
		{
			// The base call runs first, so a bad index throws before the engine's list changes.
			base.InsertItem(index, item);
			this.chart.Implementation.Series.Insert(index, item == null ? null : item.Implementation);
			if (item != null)
			{
				item.Chart = this.chart;
			}
		}

		/// <summary>
		/// Removes the series at the specified index of the collection.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			if (this[index] != null)
			{
				this[index].Chart = null;
			}
			base.RemoveItem(index);
			this.chart.Implementation.Series.RemoveAt(index);
		}

		/// <summary>
		/// Replaces the series at the specified index.
		/// </summary>
		protected override void SetItem(int index, RingSeriesBase item)
		{
			if (this[index] != null)
			{
				this[index].Chart = null;
			}
			base.SetItem(index, item);
			this.chart.Implementation.Series[index] = item == null ? null : item.Implementation;
			if (item != null)
			{
				item.Chart = this.chart;
			}
		}

		#endregion Methods
	}
}
