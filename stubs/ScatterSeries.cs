// Engine stand-in: the engine's scatter and bubble series and the bubble size scale. An item lies
// at its X and Y values on the numeric axes (the top of the chart is the Y axis maximum); a
// bubble's marker radius is its radius value scaled between the size scale's bounds. Nothing is
// drawn.
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public abstract class ScatterBase : MarkerSeries
	{
		/// <summary>The radius in pixels of a marker that is not a bubble.</summary>
		private const double MarkerRadius = 5;

		private NumericXAxis _xAxis;
		private NumericYAxis _yAxis;
		private string _xMemberPath;
		private string _yMemberPath;

		public bool IsScatter { get { return true; } }
		public NumericXAxis XAxis { get { return _xAxis; } set { Set(ref _xAxis, value); } }
		public NumericYAxis YAxis { get { return _yAxis; } set { Set(ref _yAxis, value); } }
		public string XMemberPath { get { return _xMemberPath; } set { Set(ref _xMemberPath, value); } }
		public string YMemberPath { get { return _yMemberPath; } set { Set(ref _yMemberPath, value); } }

		public override IEnumerable<double> GetAxisValues(NumericAxisBase axis)
		{
			if (axis == XAxis) return Values(XMemberPath);
			if (axis == YAxis) return Values(YMemberPath);
			return Enumerable.Empty<double>();
		}

		protected override Point GetWorldPosition(int index)
		{
			object item = Items[index];
			double x = XAxis == null ? double.NaN : XAxis.GetFraction(MemberPath.GetDouble(item, XMemberPath));
			double y = YAxis == null ? double.NaN : YAxis.GetFraction(MemberPath.GetDouble(item, YMemberPath));
			return new Point(x, 1 - y);
		}

		protected virtual double GetMarkerRadius(int index)
		{
			return MarkerRadius;
		}

		/// <summary>
		/// The viewport box of the marker of the item nearest the world point; empty when there is
		/// no such item, no marker or no chart.
		/// </summary>
		public Rect GetSeriesValueMarkerBoundingBox(Point world)
		{
			int index = GetItemIndex(world);
			if (index < 0 || MarkerType == MarkerType.None || SeriesViewer == null) return Rect.Empty;
			Point centre = WorldToViewport(GetWorldPosition(index));
			double radius = GetMarkerRadius(index);
			return new Rect(centre.X - radius, centre.Y - radius, 2 * radius, 2 * radius);
		}
	}

	public class BubbleSeries : ScatterBase
	{
		private static readonly SizeScale DefaultRadiusScale = new SizeScale();

		private string _radiusMemberPath;
		private string _labelMemberPath;
		private string _fillMemberPath;
		private SizeScale _radiusScale;
		private BrushScale _fillScale;

		public string RadiusMemberPath { get { return _radiusMemberPath; } set { Set(ref _radiusMemberPath, value); } }
		public string LabelMemberPath { get { return _labelMemberPath; } set { Set(ref _labelMemberPath, value); } }
		public string FillMemberPath { get { return _fillMemberPath; } set { Set(ref _fillMemberPath, value); } }
		public SizeScale RadiusScale { get { return _radiusScale; } set { Set(ref _radiusScale, value); } }
		public BrushScale FillScale { get { return _fillScale; } set { Set(ref _fillScale, value); } }

		/// <summary>
		/// The item's radius value placed between the least and greatest of the series, and scaled
		/// between the bounds of RadiusScale (or of a default scale); a plain marker without a value.
		/// </summary>
		protected override double GetMarkerRadius(int index)
		{
			double value = MemberPath.GetDouble(Items[index], RadiusMemberPath);
			if (double.IsNaN(value)) return base.GetMarkerRadius(index);
			List<double> values = Values(RadiusMemberPath).Where(v => !double.IsNaN(v)).ToList();
			double min = values.Min(), max = values.Max();
			SizeScale scale = RadiusScale ?? DefaultRadiusScale;
			double fraction = max > min ? (value - min) / (max - min) : 0;
			return scale.MinimumValue + fraction * (scale.MaximumValue - scale.MinimumValue);
		}
	}

	/// <summary>The bounds, in pixels, of the bubble radii.</summary>
	public class SizeScale : ChartObject
	{
		private double _minimumValue = 10;
		private double _maximumValue = 50;

		public double MinimumValue { get { return _minimumValue; } set { Set(ref _minimumValue, value); } }
		public double MaximumValue { get { return _maximumValue; } set { Set(ref _maximumValue, value); } }
	}
}
