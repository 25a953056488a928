using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Collection hosting the x-axes and y-axes.
	/// </summary>
	[Editor("Infragistics.Win.DataVisualization.AxesCollectionEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	public class AxesCollection : ObservableCollection<Axis>
	{
		#region Constructor
		internal AxesCollection(Infragistics.Controls.Charts.XamDataChart chart)
		{
			// Every override dereferences Target, so the chart must not be null.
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
			// Both lists are emptied, which keeps them at equal counts of zero.
			Target.Axes.Clear();
			base.ClearItems();
		}

					#endregion // ClearItems

					#region InsertItem
		/// <summary>
		/// Inserts an item into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <para><paramref name="index"/> is less than zero.</para>
		/// <para>-or-</para>
		/// <para><paramref name="index"/> is greater than <see cref="ObservableCollection&lt;T&gt;.Count"/>.</para>
		/// </exception>
		protected override void InsertItem(int index, Axis item)
		{
			// The base call runs first, so an index out of range throws before the chart's list is
			// touched and both lists keep the same length.
			base.InsertItem(index, item);

			// Null is forwarded as null; otherwise the chart stores the axis's Implementation,
			// never the wrapper.
			if (item == null)
				Target.Axes.Insert(index, null);
			else
				Target.Axes.Insert(index, item.Implementation);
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
			// Both lists stay index-aligned, so the same index removes the matching entry.
			Target.Axes.RemoveAt(index);
		}

					#endregion //RemoveItem

					#region SetItem
		/// <summary>
		/// Replaces the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to replace.</param>
		/// <param name="item">The new value for the element at the specified index.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="index"/> is less than zero.
		/// <para>-or-</para>
		/// <para><paramref name="index"/> is greater than <see cref="ObservableCollection&lt;T&gt;.Count"/>.</para>
		/// </exception>
		protected override void SetItem(int index, Axis item)
		{
			base.SetItem(index, item);

			// Same mapping as InsertItem, so entries at equal indexes always correspond.
			if (item == null)
				Target.Axes[index] = null;
			else
				Target.Axes[index] = item.Implementation;
		}

					#endregion //SetItem

					#region MoveItem
		/// <summary>
		/// Moves an item from one location to another.
		/// </summary>
		/// <param name="oldIndex">The item's original location.</param>
		/// <param name="newIndex">The item's desired location.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <para><paramref name="oldIndex"/> is less than zero.</para>
		/// <para>-or-</para>
		/// <para><paramref name="oldIndex"/> is greater than <see cref="ObservableCollection&lt;T&gt;.Count"/>.</para>
		/// <para>-or-</para>
		/// <para><paramref name="newIndex"/> is less than zero.</para>
		/// <para>-or-</para>
		/// <para><paramref name="newIndex"/> is greater than <see cref="ObservableCollection&lt;T&gt;.Count"/>.</para>
		/// </exception>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			base.MoveItem(oldIndex, newIndex);
			// The chart's list has not moved yet, so oldIndex still finds the moved item there;
			// reading it before base.MoveItem would give the same result.
			var item = Target.Axes[oldIndex];
			// Remove then insert matches the base move, so both lists keep the same order. Moving
			// index 0 to 2 in [a,b,c] gives [b,c] and then [b,c,a].
			Target.Axes.RemoveAt(oldIndex);
			Target.Axes.Insert(newIndex, item);
		}

					#endregion //MoveItem

				#endregion Collection

			#endregion //Protected

			#region Private

		private void RaiseAxisCollectionResetting(object sender, EventArgs args)
		{
			if (_axesCollectionResetting != null)
			{
				// Subscribers get this collection as the sender, not the chart's internal list.
				_axesCollectionResetting(this, args);
			}
		}

			#endregion Private

		#endregion Methods

		#region Events

		public System.EventHandler _axesCollectionResetting;

		/// <summary>
		/// Occurs when the axis collection is cleared.
		/// </summary>
		public event System.EventHandler CollectionResetting
		{
			add
			{
				// The internal list is subscribed only when the first handler arrives, so the
				// chart holds a single link to this collection however many handlers are added.
				bool wasSubscribed = _axesCollectionResetting != null;
				_axesCollectionResetting += value;

				if (!wasSubscribed && _axesCollectionResetting != null)
				{
					Target.Axes.CollectionResetting += RaiseAxisCollectionResetting;
				}
			}
			remove
			{
				_axesCollectionResetting -= value;

				// The internal list is unsubscribed only once the last handler is gone.
				if (_axesCollectionResetting == null)
				{
					Target.Axes.CollectionResetting -= RaiseAxisCollectionResetting;
				}
			}
		}

		#endregion Events
	}
}
