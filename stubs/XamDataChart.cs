// Engine stand-in: the engine's data chart. It keeps the axes and series in order, tells each its
// chart, and holds the window (0..1 of the whole chart) and viewport (pixels). Nothing is drawn.
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public class SeriesViewer : ChartObject
	{
		private Rect _windowRect = new Rect(0, 0, 1, 1);
		private Rect _viewportRect = new Rect(0, 0, 400, 300);

		/// <summary>The part of the whole chart in view, in 0..1 units.</summary>
		public Rect WindowRect
		{
			get { return _windowRect; }
			set { Set(ref _windowRect, value); }
		}

		/// <summary>The plot area in pixels.</summary>
		public Rect ViewportRect
		{
			get { return _viewportRect; }
			set { Set(ref _viewportRect, value); }
		}
	}

	public class AxisCollection : ObservableCollection<Axis>
	{
		private readonly SeriesViewer _owner;

		public AxisCollection(SeriesViewer owner) { _owner = owner; }

		/// <summary>Raised before the axes are cleared.</summary>
		public event EventHandler CollectionResetting;

		protected override void ClearItems()
		{
			CollectionResetting?.Invoke(this, EventArgs.Empty);
			foreach (Axis axis in this) if (axis != null) axis.SeriesViewer = null;
			base.ClearItems();
		}

		protected override void InsertItem(int index, Axis item)
		{
			base.InsertItem(index, item);
			if (item != null) item.SeriesViewer = _owner;
		}

		protected override void SetItem(int index, Axis item)
		{
			if (this[index] != null) this[index].SeriesViewer = null;
			base.SetItem(index, item);
			if (item != null) item.SeriesViewer = _owner;
		}

		protected override void RemoveItem(int index)
		{
			if (this[index] != null) this[index].SeriesViewer = null;
			base.RemoveItem(index);
		}
	}

	public class SeriesCollection : ObservableCollection<Series>
	{
		private readonly SeriesViewer _owner;

		public SeriesCollection(SeriesViewer owner) { _owner = owner; }

		protected override void ClearItems()
		{
			foreach (Series series in this) if (series != null) series.SeriesViewer = null;
			base.ClearItems();
		}

		protected override void InsertItem(int index, Series item)
		{
			base.InsertItem(index, item);
			if (item != null) item.SeriesViewer = _owner;
		}

		protected override void SetItem(int index, Series item)
		{
			if (this[index] != null) this[index].SeriesViewer = null;
			base.SetItem(index, item);
			if (item != null) item.SeriesViewer = _owner;
		}

		protected override void RemoveItem(int index)
		{
			if (this[index] != null) this[index].SeriesViewer = null;
			base.RemoveItem(index);
		}
	}

	public class XamDataChart : SeriesViewer
	{
		public XamDataChart()
		{
			Axes = new AxisCollection(this);
			Series = new SeriesCollection(this);
		}

		public AxisCollection Axes { get; private set; }
		public SeriesCollection Series { get; private set; }
	}
}
