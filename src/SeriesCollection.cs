using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Collection hosting the series and layers of the chart.
	/// </summary>
	public class SeriesCollection : ObservableCollection<Series>
	{
		#region Constructor
		internal SeriesCollection(Infragistics.Controls.Charts.XamDataChart chart)
		{
			Target = chart;
		}
		#endregion

		#region Properties & Indexers
		internal Infragistics.Controls.Charts.XamDataChart Target { get; set; }

		#endregion

		#region Methods

			#region Protected

				#region Collection

					#region ClearItems
		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			Target.Series.Clear();
			base.ClearItems();
		}

					#endregion // ClearItems

					#region InsertItem
		/// <summary>
		/// Inserts an item into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		protected override void InsertItem(int index, Series item)
		{
			// The base call runs first, so a bad index throws before the chart's list changes.
			base.InsertItem(index, item);
			Target.Series.Insert(index, item == null ? null : item.Implementation);
		}

					#endregion // InsertItem

					#region RemoveItem
		/// <summary>
		/// Removes the item at the specified index of the collection.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			Target.Series.RemoveAt(index);
		}

					#endregion // RemoveItem

					#region SetItem
		/// <summary>
		/// Replaces the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to replace.</param>
		/// <param name="item">The new value for the element at the specified index.</param>
		protected override void SetItem(int index, Series item)
		{
			base.SetItem(index, item);
			Target.Series[index] = item == null ? null : item.Implementation;
		}

					#endregion // SetItem

					#region MoveItem
		/// <summary>
		/// Moves an item from one location to another.
		/// </summary>
		/// <param name="oldIndex">The item's original location.</param>
		/// <param name="newIndex">The item's desired location.</param>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			base.MoveItem(oldIndex, newIndex);
			var item = Target.Series[oldIndex];
			Target.Series.RemoveAt(oldIndex);
			Target.Series.Insert(newIndex, item);
		}

					#endregion // MoveItem

				#endregion Collection

			#endregion // Protected

		#endregion Methods
	}
}
