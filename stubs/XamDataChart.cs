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

	/// <summary>
	/// The axes or series of a chart, in order; each added one is told its chart, and each removed
	/// one is told it has none.
	/// </summary>
	public class ViewerCollection<T> : ObservableCollection<T> where T : class
	{
		private readonly SeriesViewer _owner;
		private readonly Action<T, SeriesViewer> _setViewer;

		public ViewerCollection(SeriesViewer owner, Action<T, SeriesViewer> setViewer)
		{
			_owner = owner;
			_setViewer = setViewer;
		}

		protected override void ClearItems()
		{
			foreach (T item in this) if (item != null) _setViewer(item, null);
			base.ClearItems();
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			if (item != null) _setViewer(item, _owner);
		}

		protected override void SetItem(int index, T item)
		{
			if (this[index] != null) _setViewer(this[index], null);
			base.SetItem(index, item);
			if (item != null) _setViewer(item, _owner);
		}

		protected override void RemoveItem(int index)
		{
			if (this[index] != null) _setViewer(this[index], null);
			base.RemoveItem(index);
		}
	}

	public class AxisCollection : ViewerCollection<Axis>
	{
		public AxisCollection(SeriesViewer owner) : base(owner, (axis, viewer) => axis.SeriesViewer = viewer) { }

		/// <summary>Raised before the axes are cleared.</summary>
		public event EventHandler CollectionResetting;

		protected override void ClearItems()
		{
			CollectionResetting?.Invoke(this, EventArgs.Empty);
			base.ClearItems();
		}
	}

	public class SeriesCollection : ViewerCollection<Series>
	{
		public SeriesCollection(SeriesViewer owner) : base(owner, (series, viewer) => series.SeriesViewer = viewer) { }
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
