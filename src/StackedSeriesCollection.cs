using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Collection hosting the fragments of a stacked series, mirrored index for index into the
	/// engine series' fragments.
	/// </summary>
	public class StackedSeriesCollection : ObservableCollection<StackedFragmentSeries>
	{
		#region Constructor

		internal StackedSeriesCollection(Infragistics.Controls.Charts.StackedSeriesBase series)
		{
			// Every override dereferences Target, so the series must not be null.
			this.Target = series;
		}

		#endregion Constructor

		#region Properties

		internal Infragistics.Controls.Charts.StackedSeriesBase Target { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			this.Target.Series.Clear();
			base.ClearItems();
		}

		/// <summary>
		/// Inserts an item into the collection at the specified index.
		/// </summary>
		protected override void InsertItem(int index, StackedFragmentSeries item)
		{
			// The base call runs first, so an index out of range throws before the engine's list
			// is touched.
			base.InsertItem(index, item);
			this.Target.Series.Insert(index, item == null ? null : item.Implementation);
		}

		/// <summary>
		/// Removes the item at the specified index of the collection.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			this.Target.Series.RemoveAt(index);
		}

		/// <summary>
		/// Replaces the element at the specified index.
		/// </summary>
		protected override void SetItem(int index, StackedFragmentSeries item)
		{
			base.SetItem(index, item);
			this.Target.Series[index] = item == null ? null : item.Implementation;
		}

		/// <summary>
		/// Moves an item from one location to another.
		/// </summary>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			base.MoveItem(oldIndex, newIndex);
			this.Target.Series.Move(oldIndex, newIndex);
		}

		#endregion Methods
	}
}
