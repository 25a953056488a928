// Engine stand-in: the engine's pie chart. It reads its items from ItemsSource and their values
// through ValueMemberPath, finds the slice under a clicked point (angles from each value's share of
// the total, radius from the viewport) and keeps the selection, raising the changing events, which
// a handler may cancel, before the changed ones. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public class SelectedItemChangedEventArgs : EventArgs
	{
		public SelectedItemChangedEventArgs(object oldItem, object newItem)
		{
			OldItem = oldItem;
			NewItem = newItem;
		}
		public object OldItem { get; private set; }
		public object NewItem { get; private set; }
	}

	public class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs
	{
		public SelectedItemChangingEventArgs(object oldItem, object newItem) : base(oldItem, newItem) { }
		public bool Cancel { get; set; }
	}

	public class SelectedItemsChangedEventArgs : EventArgs
	{
		public SelectedItemsChangedEventArgs(IList oldItems, IList newItems)
		{
			OldItems = oldItems;
			NewItems = newItems;
		}
		public IList OldItems { get; private set; }
		public IList NewItems { get; private set; }
	}

	public class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs
	{
		public SelectedItemsChangingEventArgs(IList oldItems, IList newItems) : base(oldItems, newItems) { }
		public bool Cancel { get; set; }
	}

	public class XamPieChart : ChartObject
	{
		private static readonly IList NoItems = new ReadOnlyCollection<object>(new object[0]);
		private IEnumerable _itemsSource;
		private string _valueMemberPath;
		private Rect _viewportRect;
		private object _selectedItem;
		private IList _selectedItems = NoItems;

		public event EventHandler<SelectedItemChangingEventArgs> SelectedItemChanging;
		public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;
		public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;
		public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

		/// <summary>The items, one slice each; read again at each click.</summary>
		public IEnumerable ItemsSource
		{
			get { return _itemsSource; }
			set { Set(ref _itemsSource, value); }
		}

		public string ValueMemberPath
		{
			get { return _valueMemberPath; }
			set { Set(ref _valueMemberPath, value); }
		}

		/// <summary>The control's area in pixels; the pie fills the circle centred in it.</summary>
		public Rect ViewportRect
		{
			get { return _viewportRect; }
			set { Set(ref _viewportRect, value); }
		}

		public object SelectedItem
		{
			get { return _selectedItem; }
			set { Select(value); }
		}

		public IList SelectedItems
		{
			get { return _selectedItems; }
		}

		/// <summary>Selects the item of the slice under the point; a point off the pie selects nothing.</summary>
		public void HandleMouseClick(Point point)
		{
			double radius = Math.Min(_viewportRect.Width, _viewportRect.Height) / 2;
			double dx = point.X - (_viewportRect.X + _viewportRect.Width / 2);
			double dy = point.Y - (_viewportRect.Y + _viewportRect.Height / 2);
			if (dx * dx + dy * dy > radius * radius) return;
			// Degrees clockwise from the right, as y grows downward; slices follow in item order.
			double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 360) % 360;
			List<object> items = MemberPath.Items(_itemsSource);
			double[] values = items.Select(item => MemberPath.GetDouble(item, _valueMemberPath)).Select(v => v > 0 ? v : 0).ToArray();
			double total = values.Sum(), start = 0;
			for (int i = 0; i < items.Count; i++)
			{
				double sweep = values[i] / total * 360;
				if (angle >= start && angle < start + sweep)
				{
					SelectedItem = items[i];
					return;
				}
				start += sweep;
			}
		}

		private void Select(object item)
		{
			if (Equals(item, _selectedItem)) return;
			IList newItems = item == null ? NoItems : new ReadOnlyCollection<object>(new[] { item });
			SelectedItemChangingEventArgs itemChanging = new SelectedItemChangingEventArgs(_selectedItem, item);
			SelectedItemChanging?.Invoke(this, itemChanging);
			if (itemChanging.Cancel) return;
			SelectedItemsChangingEventArgs itemsChanging = new SelectedItemsChangingEventArgs(_selectedItems, newItems);
			SelectedItemsChanging?.Invoke(this, itemsChanging);
			if (itemsChanging.Cancel) return;
			object oldItem = _selectedItem;
			IList oldItems = _selectedItems;
			_selectedItem = item;
			_selectedItems = newItems;
			SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(oldItem, item));
			SelectedItemsChanged?.Invoke(this, new SelectedItemsChangedEventArgs(oldItems, newItems));
		}
	}
}
