// Engine stand-in: the engine's category axes (X, Y, angle, date-time X). Item i of n fills the
// band i/n..(i+1)/n of the whole chart along the axis; values are mapped to pixels through a
// window (0..1) and a viewport (pixels). Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public enum TimeAxisDisplayType { Continuous, Discrete }

	public abstract class CategoryAxisBase : Axis
	{
		private IEnumerable _itemsSource;
		private int _itemsCount;
		private double _gap = 0.2;
		private double _overlap;
		private bool _useClusteringMode;

		/// <summary>The items; a source that raises collection changes is followed.</summary>
		public IEnumerable ItemsSource
		{
			get { return _itemsSource; }
			set
			{
				INotifyCollectionChanged old = _itemsSource as INotifyCollectionChanged;
				if (Set(ref _itemsSource, value))
				{
					if (old != null) old.CollectionChanged -= OnItemsSourceCollectionChanged;
					INotifyCollectionChanged notifying = value as INotifyCollectionChanged;
					if (notifying != null) notifying.CollectionChanged += OnItemsSourceCollectionChanged;
				}
				NotifyClearItems();
			}
		}

		/// <summary>The number of items, kept up to date by the Notify calls.</summary>
		public int ItemsCount
		{
			get { return _itemsCount; }
			private set { Set(ref _itemsCount, value); }
		}

		public double Gap { get { return _gap; } set { Set(ref _gap, value); } }
		public double Overlap { get { return _overlap; } set { Set(ref _overlap, value); } }
		public bool UseClusteringMode { get { return _useClusteringMode; } set { Set(ref _useClusteringMode, value); } }
		public bool IsCategory { get { return true; } }
		public virtual bool IsContinuous { get { return false; } }
		public virtual bool IsVertical { get { return false; } }

		#region Item changes

		public void NotifyInsertItem(int index, object newItem) { ItemsCount++; OnItemsChanged(); }
		public void NotifyRemoveItem(int index, object oldItem) { ItemsCount--; OnItemsChanged(); }
		public void NotifySetItem(int index, object oldItem, object newItem) { OnItemsChanged(); }

		/// <summary>Reads the items again, as after a reset of the source.</summary>
		public void NotifyClearItems()
		{
			ItemsCount = MemberPath.Items(_itemsSource).Count;
			OnItemsChanged();
		}

		public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					ItemsCount += e.NewItems.Count;
					break;
				case NotifyCollectionChangedAction.Remove:
					ItemsCount -= e.OldItems.Count;
					break;
				case NotifyCollectionChangedAction.Reset:
					ItemsCount = MemberPath.Items(_itemsSource).Count;
					break;
			}
			OnItemsChanged();
		}

		/// <summary>Lets a derived axis drop what it computed from the items.</summary>
		protected virtual void OnItemsChanged()
		{
		}

		private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			HandleCollectionChanged(e);
		}

		#endregion

		#region Scaling

		/// <summary>The place of an unscaled value along the axis, 0..1 of the whole chart.</summary>
		protected virtual double ToFraction(double unscaledValue)
		{
			return (unscaledValue + 0.5) / ItemsCount;
		}

		protected virtual double FromFraction(double fraction)
		{
			return fraction * ItemsCount - 0.5;
		}

		/// <summary>
		/// A fraction along the axis as a world coordinate (0 at the top or left), and back: the
		/// map is its own inverse. A vertical axis starts at the bottom.
		/// </summary>
		private static double Flip(double value, bool vertical, bool isInverted)
		{
			return vertical != isInverted ? 1 - value : value;
		}

		private static double WorldToPixel(double world, Rect window, Rect viewport, bool vertical)
		{
			return vertical
				? viewport.Top + (world - window.Top) / window.Height * viewport.Height
				: viewport.Left + (world - window.Left) / window.Width * viewport.Width;
		}

		private static double PixelToWorld(double pixel, Rect window, Rect viewport, bool vertical)
		{
			return vertical
				? window.Top + (pixel - viewport.Top) / viewport.Height * window.Height
				: window.Left + (pixel - viewport.Left) / viewport.Width * window.Width;
		}

		public virtual double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			double world = Flip(ToFraction(unscaledValue), IsVertical, p.IsInverted);
			return WorldToPixel(world, p.WindowRect, p.ViewportRect, IsVertical);
		}

		public virtual double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			double world = PixelToWorld(scaledValue, p.WindowRect, p.ViewportRect, IsVertical);
			return FromFraction(Flip(world, IsVertical, p.IsInverted));
		}

		/// <summary>The unscaled value of a pixel, through the chart's window and viewport; NaN outside a chart.</summary>
		public double UnscaleValue(double unscaledValue)
		{
			if (SeriesViewer == null) return double.NaN;
			return GetUnscaledValue(unscaledValue, new ScalerParams(SeriesViewer.WindowRect, SeriesViewer.ViewportRect, IsInverted));
		}

		public Rect GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
		{
			return GetCategoryBoundingBoxHelper(point, useInterpolation, singularWidth, IsVertical);
		}

		/// <summary>
		/// The pixel box, across the whole viewport, of the category at a world point: its band, or
		/// a band singularWidth pixels wide around the point when interpolating.
		/// </summary>
		public Rect GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
		{
			if (SeriesViewer == null || ItemsCount == 0) return Rect.Empty;
			Rect window = SeriesViewer.WindowRect, viewport = SeriesViewer.ViewportRect;
			double world = isVertical ? point.Y : point.X, start, end;
			if (useInterpolation)
			{
				double center = WorldToPixel(world, window, viewport, isVertical);
				start = center - singularWidth / 2;
				end = center + singularWidth / 2;
			}
			else
			{
				double fraction = Flip(world, isVertical, IsInverted);
				int index = Math.Max(0, Math.Min(ItemsCount - 1, (int)Math.Floor(fraction * ItemsCount)));
				start = WorldToPixel(Flip((double)index / ItemsCount, isVertical, IsInverted), window, viewport, isVertical);
				end = WorldToPixel(Flip((double)(index + 1) / ItemsCount, isVertical, IsInverted), window, viewport, isVertical);
			}
			double low = Math.Min(start, end), size = Math.Abs(end - start);
			return isVertical
				? new Rect(viewport.Left, low, viewport.Width, size)
				: new Rect(low, viewport.Top, size, viewport.Height);
		}

		#endregion

		#region Scrolling

		public void ScrollIntoView(object item)
		{
			int index = MemberPath.Items(_itemsSource).IndexOf(item);
			if (index >= 0) ScrollRangeIntoView(index, index);
		}

		/// <summary>Moves the chart's window so the items from minimum to maximum are in view.</summary>
		public void ScrollRangeIntoView(double minimum, double maximum)
		{
			ScrollFractionsIntoView(minimum / ItemsCount, (maximum + 1) / ItemsCount);
		}

		/// <summary>
		/// Shifts the window along the axis just enough to show the range, or narrows it to the
		/// range when the range is wider than the window.
		/// </summary>
		protected void ScrollFractionsIntoView(double first, double last)
		{
			if (SeriesViewer == null || ItemsCount == 0) return;
			double a = Flip(first, IsVertical, IsInverted), b = Flip(last, IsVertical, IsInverted);
			double low = Math.Min(a, b), high = Math.Max(a, b);
			Rect window = SeriesViewer.WindowRect;
			double start = IsVertical ? window.Top : window.Left, size = IsVertical ? window.Height : window.Width;
			if (high - low > size)
			{
				start = low;
				size = high - low;
			}
			else if (low < start)
			{
				start = low;
			}
			else if (high > start + size)
			{
				start = high - size;
			}
			SeriesViewer.WindowRect = IsVertical
				? new Rect(window.Left, start, window.Width, size)
				: new Rect(start, window.Top, size, window.Height);
		}

		#endregion
	}

	/// <summary>A category axis with a numeric label interval, in items.</summary>
	public abstract class CategoryIntervalAxis : CategoryAxisBase
	{
		private double _interval = double.NaN;
		private double _minorInterval = double.NaN;

		public double Interval { get { return _interval; } set { Set(ref _interval, value); } }
		public double MinorInterval { get { return _minorInterval; } set { Set(ref _minorInterval, value); } }

		/// <summary>The interval, or when unset one that gives at most ten labels.</summary>
		public double ActualInterval
		{
			get { return double.IsNaN(Interval) ? Math.Max(1, Math.Ceiling(ItemsCount / 10.0)) : Interval; }
		}

		/// <summary>The minor interval, or when unset half the actual interval.</summary>
		public double ActualMinorInterval
		{
			get { return double.IsNaN(MinorInterval) ? ActualInterval / 2 : MinorInterval; }
		}
	}

	public class CategoryXAxis : CategoryIntervalAxis
	{
	}

	public class CategoryYAxis : CategoryIntervalAxis
	{
		public override bool IsVertical { get { return true; } }
	}

	/// <summary>Items go round the circle from StartAngleOffset (degrees), item i at i/n of a turn.</summary>
	public class CategoryAngleAxis : CategoryIntervalAxis
	{
		private double _startAngleOffset;

		public double StartAngleOffset { get { return _startAngleOffset; } set { Set(ref _startAngleOffset, value); } }
		public bool IsAngular { get { return true; } }

		/// <summary>The angle in radians of an item position.</summary>
		public double GetScaledAngle(double unscaledAngle)
		{
			return StartAngleOffset * Math.PI / 180 + unscaledAngle * 2 * Math.PI / ItemsCount;
		}

		/// <summary>The item position of an angle in radians, 0..n.</summary>
		public double GetUnscaledAngle(double scaledAngle)
		{
			double turn = 2 * Math.PI;
			double angle = ((scaledAngle - StartAngleOffset * Math.PI / 180) % turn + turn) % turn;
			return angle * ItemsCount / turn;
		}

		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			return GetScaledAngle(unscaledValue);
		}

		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			return GetUnscaledAngle(scaledValue);
		}
	}

	/// <summary>
	/// Unscaled values are date ticks, placed in proportion between the actual minimum and maximum.
	/// </summary>
	public class CategoryDateTimeXAxis : CategoryAxisBase
	{
		private TimeAxisDisplayType _displayType;
		private DateTime _minimumValue = DateTime.MinValue;
		private DateTime _maximumValue = DateTime.MaxValue;
		private TimeSpan _interval;
		private TimeSpan _minorInterval;
		private string _dateTimeMemberPath;
		private List<DateTime> _dates;

		public TimeAxisDisplayType DisplayType { get { return _displayType; } set { Set(ref _displayType, value); } }
		public DateTime MinimumValue { get { return _minimumValue; } set { Set(ref _minimumValue, value); } }
		public DateTime MaximumValue { get { return _maximumValue; } set { Set(ref _maximumValue, value); } }
		public TimeSpan Interval { get { return _interval; } set { Set(ref _interval, value); } }
		public TimeSpan MinorInterval { get { return _minorInterval; } set { Set(ref _minorInterval, value); } }

		public string DateTimeMemberPath
		{
			get { return _dateTimeMemberPath; }
			set { if (Set(ref _dateTimeMemberPath, value)) NotifyDataChanged(); }
		}

		public override bool IsContinuous { get { return DisplayType == TimeAxisDisplayType.Continuous; } }
		public bool IsDateTime { get { return true; } }

		/// <summary>Items are ordered by date once there is a date path.</summary>
		public bool IsSorting { get { return !string.IsNullOrEmpty(DateTimeMemberPath); } }

		/// <summary>The dates of the items at DateTimeMemberPath.</summary>
		private List<DateTime> Dates
		{
			get
			{
				return _dates ?? (_dates = MemberPath.Items(ItemsSource)
					.Select(item => MemberPath.GetValue(item, DateTimeMemberPath))
					.OfType<DateTime>().ToList());
			}
		}

		/// <summary>The set minimum, else the earliest date of the items.</summary>
		public DateTime ActualMinimumValue
		{
			get { return MinimumValue != DateTime.MinValue || Dates.Count == 0 ? MinimumValue : Dates.Min(); }
		}

		/// <summary>The set maximum, else the latest date of the items.</summary>
		public DateTime ActualMaximumValue
		{
			get { return MaximumValue != DateTime.MaxValue || Dates.Count == 0 ? MaximumValue : Dates.Max(); }
		}

		/// <summary>The interval, or when unset a tenth of the actual range.</summary>
		public TimeSpan ActualInterval
		{
			get { return Interval != TimeSpan.Zero ? Interval : TimeSpan.FromTicks((ActualMaximumValue - ActualMinimumValue).Ticks / 10); }
		}

		public TimeSpan ActualMinorInterval
		{
			get { return MinorInterval != TimeSpan.Zero ? MinorInterval : TimeSpan.FromTicks(ActualInterval.Ticks / 2); }
		}

		/// <summary>Tells the axis its items' values have changed.</summary>
		public void NotifyDataChanged()
		{
			NotifyClearItems();
		}

		protected override void OnItemsChanged()
		{
			_dates = null;
		}

		protected override double ToFraction(double unscaledValue)
		{
			double min = ActualMinimumValue.Ticks, max = ActualMaximumValue.Ticks;
			return max > min ? (unscaledValue - min) / (max - min) : 0.5;
		}

		protected override double FromFraction(double fraction)
		{
			double min = ActualMinimumValue.Ticks, max = ActualMaximumValue.Ticks;
			return min + fraction * (max - min);
		}

		/// <summary>Moves the chart's window so the dates from minimum to maximum are in view.</summary>
		public void ScrollIntoView(DateTime minimum, DateTime maximum)
		{
			ScrollFractionsIntoView(ToFraction(minimum.Ticks), ToFraction(maximum.Ticks));
		}
	}
}
