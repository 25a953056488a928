// Engine stand-in: the base of the engine's series. It keeps the items from ItemsSource, follows
// a source that raises collection changes, and lets each series compute from them.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	public abstract class Series : ChartObject
	{
		private IEnumerable _itemsSource;
		private SeriesViewer _seriesViewer;
		private List<object> _items;

		public IEnumerable ItemsSource
		{
			get { return _itemsSource; }
			set
			{
				INotifyCollectionChanged old = _itemsSource as INotifyCollectionChanged;
				if (!Set(ref _itemsSource, value)) return;
				if (old != null) old.CollectionChanged -= OnItemsSourceCollectionChanged;
				INotifyCollectionChanged notifying = value as INotifyCollectionChanged;
				if (notifying != null) notifying.CollectionChanged += OnItemsSourceCollectionChanged;
				NotifyDataChanged();
			}
		}

		/// <summary>The chart the series is in; set when the series joins a chart's Series.</summary>
		public SeriesViewer SeriesViewer
		{
			get { return _seriesViewer; }
			set { Set(ref _seriesViewer, value); }
		}

		/// <summary>The items of ItemsSource, read again after each data change.</summary>
		public IList<object> Items
		{
			get { return _items ?? (_items = MemberPath.Items(_itemsSource)); }
		}

		/// <summary>Tells the series its items have changed.</summary>
		public void NotifyDataChanged()
		{
			_items = null;
			OnDataChanged();
		}

		protected virtual void OnDataChanged()
		{
		}

		private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			NotifyDataChanged();
		}
	}
}
