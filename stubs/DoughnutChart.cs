// Engine stand-in: the engine's doughnut chart, its click and hole events, its legend and its
// style. It lays the rings out in the viewport, finds the slice under a point and raises the
// events; it draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public class XamDoughnutChart : SeriesViewer
	{
		/// <summary>The hole's radius as a share of the chart's radius.</summary>
		private const double HoleExtent = 0.4;

		public XamDoughnutChart()
		{
			Series = new SeriesCollection(this);
			Series.CollectionChanged += (s, e) => ArrangeRings();
		}

		public SeriesCollection Series { get; private set; }

		public event EventHandler<SliceClickEventArgs> SliceClick;
		public event EventHandler<HoleDimensionsChangedEventArgs> HoleDimensionsChanged;

		private IEnumerable<RingSeriesBase> Rings { get { return Series.OfType<RingSeriesBase>(); } }

		/// <summary>A click at the point (pixels): raises SliceClick for the slice there, if any.</summary>
		public void NotifyMouseClick(Point position)
		{
			RingSeriesBase series;
			Slice slice = SliceAt(position, out series);
			if (slice != null && SliceClick != null)
				SliceClick(this, new SliceClickEventArgs(slice));
		}

		/// <summary>The mouse at the point: the series under it shows its tooltip, the others hide theirs.</summary>
		public void NotifyMouseMove(Point position)
		{
			RingSeriesBase hit;
			Slice slice = SliceAt(position, out hit);
			foreach (RingSeriesBase series in Rings)
			{
				ISliceToolTip toolTip = series.ToolTip as ISliceToolTip;
				if (toolTip == null) continue;
				if (series == hit) toolTip.Show(series, slice, position);
				else toolTip.Hide();
			}
		}

		public void NotifyMouseLeave()
		{
			foreach (RingSeriesBase series in Rings)
			{
				ISliceToolTip toolTip = series.ToolTip as ISliceToolTip;
				if (toolTip != null) toolTip.Hide();
			}
		}

		private Slice SliceAt(Point position, out RingSeriesBase series)
		{
			foreach (RingSeriesBase ring in Rings)
			{
				if (ring.IsSurfaceInteractionDisabled == true) continue;
				Slice slice = ring.GetSliceAt(position);
				if (slice != null)
				{
					series = ring;
					return slice;
				}
			}
			series = null;
			return null;
		}

		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			if (propertyName != "ViewportRect") return;
			ArrangeRings();
			if (HoleDimensionsChanged != null)
				HoleDimensionsChanged(this, new HoleDimensionsChangedEventArgs(Center, HoleRadius));
		}

		private Point Center { get { return new Point(ViewportRect.X + ViewportRect.Width / 2, ViewportRect.Y + ViewportRect.Height / 2); } }
		private double Radius { get { return Math.Max(0, Math.Min(ViewportRect.Width, ViewportRect.Height) / 2); } }
		private double HoleRadius { get { return Radius * HoleExtent; } }

		/// <summary>Splits the space between the hole and the edge into one band a ring, inside out;
		/// each ring fills its RadiusFactor of its band.</summary>
		internal void ArrangeRings()
		{
			List<RingSeriesBase> rings = Rings.ToList();
			double band = rings.Count == 0 ? 0 : (Radius - HoleRadius) / rings.Count;
			for (int i = 0; i < rings.Count; i++)
			{
				Ring ring = rings[i].Ring;
				ring.Center = Center;
				ring.InnerRadius = HoleRadius + i * band;
				ring.OuterRadius = ring.InnerRadius + band * rings[i].RadiusFactor;
			}
		}
	}

	public class SliceClickEventArgs : EventArgs
	{
		public SliceClickEventArgs(Slice slice) { Slice = slice; }
		public Slice Slice { get; private set; }
		public object DataContext { get { return Slice.DataContext; } }
		public bool IsExploded { get { return Slice.IsExploded; } }
		public bool IsSelected { get { return Slice.IsSelected; } }
		public bool IsOthersSlice { get { return Slice.IsOthersSlice; } }
	}

	public class HoleDimensionsChangedEventArgs : EventArgs
	{
		public HoleDimensionsChangedEventArgs(Point center, double radius) { Center = center; Radius = radius; }
		public Point Center { get; private set; }
		public double Radius { get; private set; }
	}

	/// <summary>What a series shows as its tooltip: the hovered slice, or nothing.</summary>
	public interface ISliceToolTip
	{
		void Show(RingSeriesBase series, Slice slice, Point position);
		void Hide();
	}

	/// <summary>Appearance values of slices and leader lines; unset brushes are null.</summary>
	public class Style
	{
		public Brush Fill { get; set; }
		public Brush Stroke { get; set; }
		public double StrokeThickness { get; set; } = 1;
	}

	/// <summary>One legend entry: a slice's legend label and fill, with the content and badge the
	/// series' factories made for it.</summary>
	public class LegendItem
	{
		public string Label { get; set; }
		public Brush Fill { get; set; }
		public object Content { get; set; }
		public object Badge { get; set; }
	}

	/// <summary>Lists one item a slice of each series that uses it, while it is visible.</summary>
	public class Legend : ChartObject
	{
		private readonly List<RingSeriesBase> owners = new List<RingSeriesBase>();
		private bool _visible = true;

		public Legend() { Items = new List<LegendItem>(); }

		public List<LegendItem> Items { get; private set; }

		public bool Visible
		{
			get { return _visible; }
			set { if (Set(ref _visible, value)) Refresh(); }
		}

		internal void Add(RingSeriesBase series) { owners.Add(series); Refresh(); }
		internal void Remove(RingSeriesBase series) { owners.Remove(series); Refresh(); }

		internal void Refresh()
		{
			Items.Clear();
			if (!Visible) return;
			foreach (RingSeriesBase series in owners)
				foreach (SliceItem sliceItem in series.Ring.ArcItems[0].SliceItems)
				{
					Slice slice = sliceItem.Slice;
					LegendItem item = new LegendItem { Label = slice.LegendLabel, Fill = slice.Fill };
					item.Content = series.CreateLegendItemContent == null ? null : series.CreateLegendItemContent();
					item.Badge = series.View.CreateLegendBadgeContainer == null ? null : series.View.CreateLegendBadgeContainer();
					Control content = item.Content as Control, badge = item.Badge as Control;
					if (content != null) content.Text = item.Label;
					if (badge != null && slice.Fill != null)
						badge.BackColor = System.Drawing.Color.FromArgb(slice.Fill.Color.A, slice.Fill.Color.R, slice.Fill.Color.G, slice.Fill.Color.B);
					if (content != null && badge != null) content.Controls.Add(badge);
					Items.Add(item);
				}
		}
	}
}
