// Engine stand-in: the fragments of a stacked series and the visual series that draw them. A
// fragment's Actual brush and marker type are its own setting, or its parent's while its own is
// unset; its other Actual values are its own settings. The visual series (column, bar, area) know
// their parent and hit-test through it.
// Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>What the engine calls on a series' ToolTip object when the pointer is over one of its items.</summary>
	public interface IToolTipContent
	{
		void UpdateContent(object item, ChartObject series);
	}

	public class StackedFragmentSeries : ChartObject
	{
		private StackedSeriesBase _parentSeries;
		private Brush _brush, _outline, _markerBrush, _markerOutline;
		private MarkerType _markerType = MarkerType.Unset;
		private string _name, _valueMemberPath;
		private object _title, _toolTip;
		private double _thickness = 1.5, _opacity = 1.0, _radiusX = 2.0, _radiusY = 2.0, _areaFillOpacity = double.NaN;
		private PenLineCap _dashCap = PenLineCap.Flat, _startCap = PenLineCap.Round, _endCap = PenLineCap.Round;
		private DoubleCollection _dashArray;
		private Visibility _visibility, _legendItemVisibility;
		private bool _showDefaultTooltip;

		/// <summary>The stacked series whose Series holds this fragment.</summary>
		public StackedSeriesBase ParentSeries { get { return _parentSeries; } }

		/// <summary>The series that draws this fragment in its parent; null without a parent.</summary>
		public FragmentBase VisualSeries { get; private set; }

		internal void SetParent(StackedSeriesBase parent)
		{
			if (!Set(ref _parentSeries, parent, "ParentSeries")) return;
			VisualSeries = parent == null ? null : parent.CreateFragmentVisual();
			if (VisualSeries != null) VisualSeries.Attach(parent, this);
		}

		public Brush Brush { get { return _brush; } set { Set(ref _brush, value); } }
		public Brush Outline { get { return _outline; } set { Set(ref _outline, value); } }
		public Brush MarkerBrush { get { return _markerBrush; } set { Set(ref _markerBrush, value); } }
		public Brush MarkerOutline { get { return _markerOutline; } set { Set(ref _markerOutline, value); } }
		public MarkerType MarkerType { get { return _markerType; } set { Set(ref _markerType, value); } }
		public string Name { get { return _name; } set { Set(ref _name, value); } }
		public object Title { get { return _title; } set { Set(ref _title, value); } }
		public object ToolTip { get { return _toolTip; } set { Set(ref _toolTip, value); } }
		public Func<object, object> CreateLegendItemContent { get; set; }

		public string ValueMemberPath { get { return _valueMemberPath; } set { Set(ref _valueMemberPath, value); } }

		public double Thickness { get { return _thickness; } set { Set(ref _thickness, value); } }
		public double Opacity { get { return _opacity; } set { Set(ref _opacity, value); } }
		public double RadiusX { get { return _radiusX; } set { Set(ref _radiusX, value); } }
		public double RadiusY { get { return _radiusY; } set { Set(ref _radiusY, value); } }
		public double AreaFillOpacity { get { return _areaFillOpacity; } set { Set(ref _areaFillOpacity, value); } }
		public PenLineCap DashCap { get { return _dashCap; } set { Set(ref _dashCap, value); } }
		public PenLineCap StartCap { get { return _startCap; } set { Set(ref _startCap, value); } }
		public PenLineCap EndCap { get { return _endCap; } set { Set(ref _endCap, value); } }
		public DoubleCollection DashArray { get { return _dashArray; } set { Set(ref _dashArray, value); } }
		public Visibility Visibility { get { return _visibility; } set { Set(ref _visibility, value); } }
		public Visibility LegendItemVisibility { get { return _legendItemVisibility; } set { Set(ref _legendItemVisibility, value); } }
		public bool ShowDefaultTooltip { get { return _showDefaultTooltip; } set { Set(ref _showDefaultTooltip, value); } }

		/// <summary>The local value when it differs from the default; else the parent's, when there is a parent.</summary>
		private T Resolve<T>(T local, T unset, Func<StackedSeriesBase, T> fromParent)
		{
			return ParentSeries != null && EqualityComparer<T>.Default.Equals(local, unset) ? fromParent(ParentSeries) : local;
		}

		public Brush ParentOrLocalBrush { get { return Resolve(Brush, null, p => p.Brush); } }
		public Brush ActualBrush { get { return ParentOrLocalBrush; } }
		public MarkerType ActualMarkerType { get { return Resolve(MarkerType, MarkerType.Unset, p => p.MarkerType); } }

		// The parent has no other appearance settings: each of these is the fragment's own, which
		// holds the engine default while unset.
		public Brush ActualOutline { get { return Outline; } }
		public Brush ActualMarkerBrush { get { return MarkerBrush; } }
		public Brush ActualMarkerOutline { get { return MarkerOutline; } }
		public double ActualThickness { get { return Thickness; } }
		public double ActualOpacity { get { return Opacity; } }
		public double ActualRadiusX { get { return RadiusX; } }
		public double ActualRadiusY { get { return RadiusY; } }
		public double ActualAreaFillOpacity { get { return AreaFillOpacity; } }
		public PenLineCap ActualDashCap { get { return DashCap; } }
		public PenLineCap ActualStartCap { get { return StartCap; } }
		public PenLineCap ActualEndCap { get { return EndCap; } }
		public DoubleCollection ActualDashArray { get { return DashArray; } }
		public Visibility ActualVisibility { get { return Visibility; } }
		public Visibility ActualLegendItemVisibility { get { return LegendItemVisibility; } }
		public bool ActualShowDefaultTooltip { get { return ShowDefaultTooltip; } }

		// A fragment has no shadow of its own, and the parent none to give: the engine defaults.
		public bool ActualIsDropShadowEnabled { get { return false; } }
		public bool ActualUseSingleShadow { get { return false; } }
		public double ActualShadowBlur { get { return 0; } }
		public double ActualShadowOffsetX { get { return 0; } }
		public double ActualShadowOffsetY { get { return 0; } }
		public Color ActualShadowColor { get { return default(Color); } }
	}

	/// <summary>A category series with categories along X and values along Y.</summary>
	public abstract class HorizontalAnchoredCategorySeries : CategorySeries
	{
		private CategoryAxisBase _xAxis;
		private NumericYAxis _yAxis;

		public virtual CategoryAxisBase XAxis { get { return _xAxis; } set { Set(ref _xAxis, value); } }
		public virtual NumericYAxis YAxis { get { return _yAxis; } set { Set(ref _yAxis, value); } }
	}

	/// <summary>
	/// The series that draws one fragment of a stacked series. Its items, hit tests and (under a
	/// horizontal parent) axes are the parent's.
	/// </summary>
	public abstract class FragmentBase : HorizontalAnchoredCategorySeries
	{
		public StackedSeriesBase ParentSeries { get; private set; }

		/// <summary>The fragment this series draws.</summary>
		public StackedFragmentSeries FragmentSeries { get; private set; }

		public bool IsFragment { get { return true; } }

		internal void Attach(StackedSeriesBase parent, StackedFragmentSeries fragment)
		{
			ParentSeries = parent;
			FragmentSeries = fragment;
		}

		public override CategoryAxisBase XAxis
		{
			get { HorizontalStackedSeriesBase parent = ParentSeries as HorizontalStackedSeriesBase; return parent != null ? parent.XAxis : base.XAxis; }
			set { base.XAxis = value; }
		}

		public override NumericYAxis YAxis
		{
			get { HorizontalStackedSeriesBase parent = ParentSeries as HorizontalStackedSeriesBase; return parent != null ? parent.YAxis : base.YAxis; }
			set { base.YAxis = value; }
		}

		/// <summary>The fragment's place among its parent's fragments, counted from the end when the parent reverses its legend; -1 without a parent.</summary>
		public int ResolveLegendIndex()
		{
			if (ParentSeries == null) return -1;
			int index = ParentSeries.ActualSeries.IndexOf(FragmentSeries);
			return ParentSeries.ReverseLegendOrder && index >= 0 ? ParentSeries.ActualSeries.Count - 1 - index : index;
		}

		public override int GetItemIndex(Point world)
		{
			return ParentSeries == null ? -1 : ParentSeries.GetItemIndex(world);
		}

		public new object GetItem(Point world)
		{
			int index = GetItemIndex(world);
			return index < 0 ? null : ParentSeries.Items[index];
		}

		public double GetExactItemIndex(Point world)
		{
			return ParentSeries == null ? double.NaN : ParentSeries.GetExactItemIndex(world);
		}

		/// <summary>The pixel box of this fragment's segment in the category at the world point.</summary>
		public Rect GetSeriesValueBoundingBox(Point world)
		{
			return ParentSeries == null ? Rect.Empty : ParentSeries.GetSegmentBox(FragmentSeries, world);
		}

		public override IEnumerable<double> GetAxisValues(NumericAxisBase axis)
		{
			return Enumerable.Empty<double>();
		}

		protected override Point GetWorldPosition(int index)
		{
			return ParentSeries == null ? new Point(double.NaN, double.NaN) : ParentSeries.GetFragmentPosition(FragmentSeries, index);
		}
	}

	public class ColumnFragment : FragmentBase
	{
		private double _radiusX = 2.0, _radiusY = 2.0;

		public double RadiusX { get { return _radiusX; } set { Set(ref _radiusX, value); } }
		public double RadiusY { get { return _radiusY; } set { Set(ref _radiusY, value); } }
	}

	public class BarFragment : ColumnFragment
	{
	}

	public class AreaFragment : FragmentBase
	{
		/// <summary>An area fragment is drawn as an area under a line.</summary>
		public bool IsAreaOrLine { get { return true; } }
	}
}
