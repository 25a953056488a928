// Engine stand-in: the engine's ring series, its ring of slices, the slice data context, the
// series' view and the slice-index collection. Slices are computed from the items: angles from
// StartAngle and each value's share, small values joined into the "Others" slice, labels from the
// FormatLabel callbacks, fills from Brushes by index. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Collections
{
	/// <summary>Slice indexes; an index already held is not added again.</summary>
	public class IndexCollection : ObservableCollection<int>
	{
		protected override void InsertItem(int index, int item)
		{
			if (!Contains(item)) base.InsertItem(index, item);
		}
	}
}

namespace Infragistics.Controls.Charts
{
	using Infragistics.Collections;

	public enum LabelsPosition { None, Center, InsideEnd, OutsideEnd, BestFit }
	public enum LeaderLineType { Straight, Arc, Spline }
	public enum OthersCategoryType { Number, Percent }

	/// <summary>What FormatLabel and FormatLegendLabel are given for a slice.</summary>
	public class PieSliceDataContext
	{
		/// <summary>The item, or for the "Others" slice the list of the joined items.</summary>
		public object Item { get; set; }
		/// <summary>The slice's share of the total, 0..100.</summary>
		public double PercentValue { get; set; }
		public bool IsOthersSlice { get; set; }
		public object ItemLabel { get; set; }
		public object LegendLabel { get; set; }
	}

	public class Slice
	{
		public int Index { get; set; }
		/// <summary>Angles in degrees, clockwise on screen; EndAngle may pass 360.</summary>
		public double StartAngle { get; set; }
		public double EndAngle { get; set; }
		public double Value { get; set; }
		public string Label { get; set; }
		public string LegendLabel { get; set; }
		public bool IsOthersSlice { get; set; }
		public bool IsExploded { get; set; }
		public bool IsSelected { get; set; }
		public Brush Fill { get; set; }
		public Brush Outline { get; set; }
		public PieSliceDataContext DataContext { get; set; }
	}

	public class SliceItem
	{
		public Slice Slice { get; set; }
	}

	public class ArcItem
	{
		public ArcItem() { SliceItems = new List<SliceItem>(); }
		public List<SliceItem> SliceItems { get; private set; }
	}

	/// <summary>A series' ring: its slices (one arc) and where the chart placed it, in pixels.</summary>
	public class Ring
	{
		public Ring() { ArcItems = new List<ArcItem> { new ArcItem() }; }
		public List<ArcItem> ArcItems { get; private set; }
		public Point Center { get; set; }
		public double InnerRadius { get; set; }
		public double OuterRadius { get; set; }
	}

	public class RingSeriesBaseView
	{
		public Func<object> CreateLegendBadgeContainer { get; set; }
	}

	public abstract class RingSeriesBase : Series
	{
		private static readonly byte[][] palette =
		{
			new byte[] { 0x44, 0x72, 0xC4 }, new byte[] { 0xED, 0x7D, 0x31 }, new byte[] { 0xA5, 0xA5, 0xA5 },
			new byte[] { 0xFF, 0xC0, 0x00 }, new byte[] { 0x5B, 0x9B, 0xD5 }, new byte[] { 0x70, 0xAD, 0x47 },
		};

		private string _valueMemberPath, _labelMemberPath, _legendLabelMemberPath;
		private LabelsPosition _labelsPosition = LabelsPosition.Center;
		private Visibility _leaderLineVisibility = Visibility.Visible;
		private LeaderLineType _leaderLineType = LeaderLineType.Straight;
		private double _leaderLineMargin = 6, _labelExtent = 10, _startAngle, _radiusFactor = 0.9, _othersCategoryThreshold = 3;
		private OthersCategoryType _othersCategoryType = OthersCategoryType.Percent;
		private string _othersCategoryText = "Others";
		private Brush _fontBrush;
		private bool? _isSurfaceInteractionDisabled;
		private Style _leaderLineStyle, _othersCategoryStyle, _selectedStyle;
		private Legend _legend;
		private BrushCollection _brushes, _outlines;
		private object _toolTip;
		private Func<object, string> _formatLabel, _formatLegendLabel;

		protected RingSeriesBase()
		{
			Ring = new Ring();
			View = new RingSeriesBaseView();
			Brushes = GetDefaultBrushes();
			Outlines = GetDefaultOutlines();
		}

		public string ValueMemberPath { get { return _valueMemberPath; } set { Set(ref _valueMemberPath, value); } }
		public string LabelMemberPath { get { return _labelMemberPath; } set { Set(ref _labelMemberPath, value); } }
		public string LegendLabelMemberPath { get { return _legendLabelMemberPath; } set { Set(ref _legendLabelMemberPath, value); } }
		public LabelsPosition LabelsPosition { get { return _labelsPosition; } set { Set(ref _labelsPosition, value); } }
		public Visibility LeaderLineVisibility { get { return _leaderLineVisibility; } set { Set(ref _leaderLineVisibility, value); } }
		public LeaderLineType LeaderLineType { get { return _leaderLineType; } set { Set(ref _leaderLineType, value); } }
		public double LeaderLineMargin { get { return _leaderLineMargin; } set { Set(ref _leaderLineMargin, value); } }
		public OthersCategoryType OthersCategoryType { get { return _othersCategoryType; } set { Set(ref _othersCategoryType, value); } }
		public string OthersCategoryText { get { return _othersCategoryText; } set { Set(ref _othersCategoryText, value); } }
		public double OthersCategoryThreshold { get { return _othersCategoryThreshold; } set { Set(ref _othersCategoryThreshold, value); } }
		public double LabelExtent { get { return _labelExtent; } set { Set(ref _labelExtent, value); } }
		public double StartAngle { get { return _startAngle; } set { Set(ref _startAngle, value); } }
		public Brush FontBrush { get { return _fontBrush; } set { Set(ref _fontBrush, value); } }
		public bool? IsSurfaceInteractionDisabled { get { return _isSurfaceInteractionDisabled; } set { Set(ref _isSurfaceInteractionDisabled, value); } }
		public double RadiusFactor { get { return _radiusFactor; } set { Set(ref _radiusFactor, value); } }
		public Style LeaderLineStyle { get { return _leaderLineStyle; } set { Set(ref _leaderLineStyle, value); } }
		public Style OthersCategoryStyle { get { return _othersCategoryStyle; } set { Set(ref _othersCategoryStyle, value); } }
		public Style SelectedStyle { get { return _selectedStyle; } set { Set(ref _selectedStyle, value); } }
		public Legend Legend { get { return _legend; } set { Set(ref _legend, value); } }
		public BrushCollection Brushes { get { return _brushes; } set { SetBrushes(ref _brushes, value); } }
		public BrushCollection Outlines { get { return _outlines; } set { SetBrushes(ref _outlines, value); } }
		/// <summary>Shown for the hovered slice when it is an <see cref="ISliceToolTip"/>.</summary>
		public object ToolTip { get { return _toolTip; } set { Set(ref _toolTip, value); } }
		public Func<object, string> FormatLabel { get { return _formatLabel; } set { Set(ref _formatLabel, value); } }
		public Func<object, string> FormatLegendLabel { get { return _formatLegendLabel; } set { Set(ref _formatLegendLabel, value); } }
		public Func<object> CreateLegendItemContent { get; set; }
		public RingSeriesBaseView View { get; private set; }
		public object Container { get; private set; }
		public Ring Ring { get; private set; }

		public XamDoughnutChart Chart
		{
			get { return SeriesViewer as XamDoughnutChart; }
			set { SeriesViewer = value; }
		}

		public void ProvideContainer(object container) { Container = container; }

		public BrushCollection GetDefaultBrushes() { return Palette(1); }
		/// <summary>The palette at two thirds of its brightness.</summary>
		public BrushCollection GetDefaultOutlines() { return Palette(2 / 3d); }

		private static BrushCollection Palette(double factor)
		{
			BrushCollection brushes = new BrushCollection();
			foreach (byte[] c in palette)
				brushes.Add(new Brush { Color = Color.FromArgb(255, (byte)(c[0] * factor), (byte)(c[1] * factor), (byte)(c[2] * factor)) });
			return brushes;
		}

		private void SetBrushes(ref BrushCollection field, BrushCollection value, [CallerMemberName] string name = null)
		{
			if (field != null) field.CollectionChanged -= OnBrushesChanged;
			if (value != null) value.CollectionChanged += OnBrushesChanged;
			Set(ref field, value, name);
		}

		private void OnBrushesChanged(object sender, NotifyCollectionChangedEventArgs e) { ApplySliceStates(); }

		protected override void OnDataChanged() { BuildSlices(); }

		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				case "ValueMemberPath": case "LabelMemberPath": case "LegendLabelMemberPath": case "StartAngle":
				case "OthersCategoryType": case "OthersCategoryText": case "OthersCategoryThreshold":
				case "FormatLabel": case "FormatLegendLabel":
					BuildSlices();
					break;
				case "Brushes": case "Outlines": case "SelectedStyle": case "OthersCategoryStyle":
					ApplySliceStates();
					break;
				case "RadiusFactor":
				case "SeriesViewer":
					if (Chart != null) Chart.ArrangeRings();
					if (oldValue is XamDoughnutChart) ((XamDoughnutChart)oldValue).ArrangeRings();
					break;
				case "Legend":
					if (oldValue != null) ((Legend)oldValue).Remove(this);
					if (newValue != null) ((Legend)newValue).Add(this);
					break;
			}
		}

		/// <summary>Builds one slice an item in order, then the "Others" slice of the values under
		/// the threshold (a percent of the total or a plain value, by OthersCategoryType).</summary>
		private void BuildSlices()
		{
			List<SliceItem> sliceItems = Ring.ArcItems[0].SliceItems;
			sliceItems.Clear();
			List<object> items = Items.Where(i => !double.IsNaN(MemberPath.GetDouble(i, ValueMemberPath))).ToList();
			double total = items.Sum(i => MemberPath.GetDouble(i, ValueMemberPath));
			List<object> others = items.Where(i => IsUnderThreshold(MemberPath.GetDouble(i, ValueMemberPath), total)).ToList();
			double angle = StartAngle;
			foreach (object item in items.Except(others))
			{
				double value = MemberPath.GetDouble(item, ValueMemberPath);
				object label = MemberPath.GetValue(item, LabelMemberPath) ?? value;
				AddSlice(item, value, total, label, MemberPath.GetValue(item, LegendLabelMemberPath), false, ref angle);
			}
			if (others.Count > 0)
				AddSlice(others, others.Sum(i => MemberPath.GetDouble(i, ValueMemberPath)), total, OthersCategoryText, OthersCategoryText, true, ref angle);
			ApplySliceStates();
		}

		private bool IsUnderThreshold(double value, double total)
		{
			return OthersCategoryType == OthersCategoryType.Percent ? value / total * 100 < OthersCategoryThreshold : value < OthersCategoryThreshold;
		}

		private void AddSlice(object item, double value, double total, object label, object legendLabel, bool isOthers, ref double angle)
		{
			PieSliceDataContext context = new PieSliceDataContext
			{
				Item = item, PercentValue = total == 0 ? 0 : value / total * 100, IsOthersSlice = isOthers, ItemLabel = label, LegendLabel = legendLabel,
			};
			Slice slice = new Slice
			{
				Index = Ring.ArcItems[0].SliceItems.Count, Value = value, IsOthersSlice = isOthers, DataContext = context,
				StartAngle = angle, EndAngle = angle + context.PercentValue * 3.6,
				Label = FormatLabel != null ? FormatLabel(context) : Convert.ToString(label),
				LegendLabel = FormatLegendLabel != null ? FormatLegendLabel(context) : Convert.ToString(legendLabel ?? label),
			};
			angle = slice.EndAngle;
			Ring.ArcItems[0].SliceItems.Add(new SliceItem { Slice = slice });
		}

		/// <summary>Sets each slice's exploded and selected state and its fill and outline: the
		/// selected style's, else the others style's for the "Others" slice, else Brushes and
		/// Outlines by index, wrapping round.</summary>
		protected void ApplySliceStates()
		{
			foreach (SliceItem sliceItem in Ring.ArcItems[0].SliceItems)
			{
				Slice slice = sliceItem.Slice;
				slice.IsExploded = IsSliceExploded(slice.Index);
				slice.IsSelected = IsSliceSelected(slice.Index);
				Style selected = slice.IsSelected ? SelectedStyle : null, others = slice.IsOthersSlice ? OthersCategoryStyle : null;
				slice.Fill = selected?.Fill ?? others?.Fill ?? ByIndex(Brushes, slice.Index);
				slice.Outline = selected?.Stroke ?? others?.Stroke ?? ByIndex(Outlines, slice.Index);
			}
			if (Legend != null) Legend.Refresh();
		}

		private static Brush ByIndex(BrushCollection brushes, int index)
		{
			return brushes == null || brushes.Count == 0 ? null : brushes[index % brushes.Count];
		}

		protected virtual bool IsSliceExploded(int index) { return false; }
		protected virtual bool IsSliceSelected(int index) { return false; }

		/// <summary>The slice whose angles hold the point's angle, when the point lies on the ring.</summary>
		public Slice GetSliceAt(Point position)
		{
			double dx = position.X - Ring.Center.X, dy = position.Y - Ring.Center.Y;
			double distance = Math.Sqrt(dx * dx + dy * dy);
			if (distance < Ring.InnerRadius || distance > Ring.OuterRadius) return null;
			double angle = Math.Atan2(dy, dx) * 180 / Math.PI;
			foreach (SliceItem sliceItem in Ring.ArcItems[0].SliceItems)
			{
				Slice slice = sliceItem.Slice;
				double offset = ((angle - slice.StartAngle) % 360 + 360) % 360;
				if (offset < slice.EndAngle - slice.StartAngle) return slice;
			}
			return null;
		}
	}

	/// <summary>A ring series whose ExplodedSlices and SelectedSlices set its slices' state.</summary>
	public class RingSeries : RingSeriesBase
	{
		private IndexCollection _explodedSlices, _selectedSlices;

		public RingSeries()
		{
			ExplodedSlices = new IndexCollection();
			SelectedSlices = new IndexCollection();
		}

		public IndexCollection ExplodedSlices { get { return _explodedSlices; } set { SetIndexes(ref _explodedSlices, value); } }
		public IndexCollection SelectedSlices { get { return _selectedSlices; } set { SetIndexes(ref _selectedSlices, value); } }

		private void SetIndexes(ref IndexCollection field, IndexCollection value)
		{
			if (field != null) field.CollectionChanged -= OnIndexesChanged;
			field = value;
			if (value != null) value.CollectionChanged += OnIndexesChanged;
			ApplySliceStates();
		}

		private void OnIndexesChanged(object sender, NotifyCollectionChangedEventArgs e) { ApplySliceStates(); }

		protected override bool IsSliceExploded(int index) { return ExplodedSlices != null && ExplodedSlices.Contains(index); }
		protected override bool IsSliceSelected(int index) { return SelectedSlices != null && SelectedSlices.Contains(index); }
	}
}
