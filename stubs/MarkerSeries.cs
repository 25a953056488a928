// Engine stand-in: the engine's marker series, the base of its scatter, polar and radial series,
// and its marker and trend-line enums. Each series places its items in world units (0..1 across
// the chart, y downward) from its axes; the hit tests and ScrollIntoView work from those places.
// Nothing is drawn.
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public enum MarkerType { Unset, None, Automatic, Circle, Triangle, Square, Diamond }

	public enum TrendLineType { None, LinearFit, QuadraticFit, ExponentialFit, LogarithmicFit, SimpleAverage, ExponentialAverage }

	/// <summary>A series with values along numeric axes, which take their unset range from them.</summary>
	public interface INumericAxisSeries
	{
		/// <summary>The series' values on the axis; none when the series does not use it.</summary>
		IEnumerable<double> GetAxisValues(NumericAxisBase axis);
	}

	public abstract class MarkerSeries : Series, INumericAxisSeries
	{
		private MarkerType _markerType = MarkerType.Automatic;
		private Brush _brush;
		private TrendLineType _trendLineType;
		private Brush _trendLineBrush;
		private double _trendLineThickness = 1.5;
		private int _trendLinePeriod = 7;
		private int _trendLineZIndex = 1001;
		private int _maximumMarkers = 400;
		private bool _clipSeriesToBounds;

		public MarkerType MarkerType { get { return _markerType; } set { Set(ref _markerType, value); } }
		public Brush Brush { get { return _brush; } set { Set(ref _brush, value); } }

		// The trend line and marker limit of the scatter and polar series.
		public TrendLineType TrendLineType { get { return _trendLineType; } set { Set(ref _trendLineType, value); } }
		public Brush TrendLineBrush { get { return _trendLineBrush; } set { Set(ref _trendLineBrush, value); } }
		public double TrendLineThickness { get { return _trendLineThickness; } set { Set(ref _trendLineThickness, value); } }
		public int TrendLinePeriod { get { return _trendLinePeriod; } set { Set(ref _trendLinePeriod, value); } }
		public int TrendLineZIndex { get { return _trendLineZIndex; } set { Set(ref _trendLineZIndex, value); } }
		public int MaximumMarkers { get { return _maximumMarkers; } set { Set(ref _maximumMarkers, value); } }

		/// <summary>The trend line brush when set, else the series' brush.</summary>
		public Brush ActualTrendLineBrush { get { return TrendLineBrush ?? Brush; } }

		// Of the polar and radial series.
		public bool ClipSeriesToBounds { get { return _clipSeriesToBounds; } set { Set(ref _clipSeriesToBounds, value); } }

		public abstract IEnumerable<double> GetAxisValues(NumericAxisBase axis);

		/// <summary>Where the item at the index lies in world units; NaN when a value or axis is missing.</summary>
		protected abstract Point GetWorldPosition(int index);

		/// <summary>The values of the items at a member path, NaN where one is missing.</summary>
		protected IEnumerable<double> Values(string memberPath)
		{
			foreach (object item in Items) yield return MemberPath.GetDouble(item, memberPath);
		}

		/// <summary>The world point at an angle (radians, clockwise from the right) and radius round the centre.</summary>
		protected static Point FromPolar(double angle, double radius)
		{
			return new Point(0.5 + radius * Math.Cos(angle), 0.5 + radius * Math.Sin(angle));
		}

		/// <summary>The viewport pixel of a world point, through the chart's window.</summary>
		protected Point WorldToViewport(Point world)
		{
			Rect window = SeriesViewer.WindowRect, viewport = SeriesViewer.ViewportRect;
			return new Point(viewport.Left + (world.X - window.Left) / window.Width * viewport.Width,
				viewport.Top + (world.Y - window.Top) / window.Height * viewport.Height);
		}

		/// <summary>The index of the item placed nearest the world point; -1 when none is placed.</summary>
		public virtual int GetItemIndex(Point world)
		{
			int nearest = -1;
			double best = double.PositiveInfinity;
			for (int i = 0; i < Items.Count; i++)
			{
				Point p = GetWorldPosition(i);
				double distance = (p.X - world.X) * (p.X - world.X) + (p.Y - world.Y) * (p.Y - world.Y);
				// NaN compares false, so an unplaced item is never taken.
				if (distance < best)
				{
					best = distance;
					nearest = i;
				}
			}
			return nearest;
		}

		public object GetItem(Point world)
		{
			int index = GetItemIndex(world);
			return index < 0 ? null : Items[index];
		}

		/// <summary>
		/// Whether the item is in the data; when it is placed outside the chart's window, the window
		/// is moved, keeping its size, to centre on it.
		/// </summary>
		public bool ScrollIntoView(object item)
		{
			int index = Items.IndexOf(item);
			if (index < 0) return false;
			Point p = GetWorldPosition(index);
			if (SeriesViewer != null && !double.IsNaN(p.X) && !double.IsNaN(p.Y) && !SeriesViewer.WindowRect.Contains(p))
			{
				Rect window = SeriesViewer.WindowRect;
				SeriesViewer.WindowRect = new Rect(Math.Max(0, Math.Min(1 - window.Width, p.X - window.Width / 2)),
					Math.Max(0, Math.Min(1 - window.Height, p.Y - window.Height / 2)), window.Width, window.Height);
			}
			return true;
		}
	}
}
