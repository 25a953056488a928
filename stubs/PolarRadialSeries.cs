// Engine stand-in: the engine's polar and radial series. Angles are in radians, clockwise from the
// right round the centre (0.5, 0.5) of the chart; a radius axis goes from the centre (its minimum)
// to the edge (its maximum, 0.5 world units out). A polar item lies at its angle and radius values
// on the numeric axes; a radial item i lies at the category angle axis' angle for i and at its
// value on the value axis. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public abstract class PolarBase : MarkerSeries
	{
		private NumericAngleAxis _angleAxis;
		private NumericRadiusAxis _radiusAxis;
		private string _angleMemberPath;
		private string _radiusMemberPath;
		private bool _useCartesianInterpolation = true;

		protected PolarBase()
		{
			TrendLineZIndex = 1;
		}

		public bool IsPolar { get { return true; } }
		public NumericAngleAxis AngleAxis { get { return _angleAxis; } set { Set(ref _angleAxis, value); } }
		public NumericRadiusAxis RadiusAxis { get { return _radiusAxis; } set { Set(ref _radiusAxis, value); } }
		public string AngleMemberPath { get { return _angleMemberPath; } set { Set(ref _angleMemberPath, value); } }
		public string RadiusMemberPath { get { return _radiusMemberPath; } set { Set(ref _radiusMemberPath, value); } }
		public bool UseCartesianInterpolation { get { return _useCartesianInterpolation; } set { Set(ref _useCartesianInterpolation, value); } }

		public bool CanUseAsAngleAxis(object axis)
		{
			return axis is NumericAngleAxis;
		}

		public bool CanUseAsRadiusAxis(object axis)
		{
			return axis is NumericRadiusAxis;
		}

		public override IEnumerable<double> GetAxisValues(NumericAxisBase axis)
		{
			if (axis == AngleAxis) return Values(AngleMemberPath);
			if (axis == RadiusAxis) return Values(RadiusMemberPath);
			return Enumerable.Empty<double>();
		}

		protected override Point GetWorldPosition(int index)
		{
			object item = Items[index];
			double angle = AngleAxis == null ? double.NaN : AngleAxis.GetFraction(MemberPath.GetDouble(item, AngleMemberPath)) * 2 * Math.PI;
			double radius = RadiusAxis == null ? double.NaN : RadiusAxis.GetFraction(MemberPath.GetDouble(item, RadiusMemberPath)) / 2;
			return FromPolar(angle, radius);
		}
	}

	public class PolarScatterSeries : PolarBase
	{
	}

	public abstract class RadialBase : MarkerSeries
	{
		private CategoryAngleAxis _angleAxis;
		private NumericRadiusAxis _valueAxis;
		private string _valueMemberPath;

		public bool IsRadial { get { return true; } }
		public CategoryAngleAxis AngleAxis { get { return _angleAxis; } set { Set(ref _angleAxis, value); } }
		public NumericRadiusAxis ValueAxis { get { return _valueAxis; } set { Set(ref _valueAxis, value); } }
		public string ValueMemberPath { get { return _valueMemberPath; } set { Set(ref _valueMemberPath, value); } }

		public override IEnumerable<double> GetAxisValues(NumericAxisBase axis)
		{
			return axis == ValueAxis ? Values(ValueMemberPath) : Enumerable.Empty<double>();
		}

		protected override Point GetWorldPosition(int index)
		{
			double angle = AngleAxis == null ? double.NaN : AngleAxis.GetScaledAngle(index);
			double radius = ValueAxis == null ? double.NaN : ValueAxis.GetFraction(MemberPath.GetDouble(Items[index], ValueMemberPath)) / 2;
			return FromPolar(angle, radius);
		}

		/// <summary>The angle of the world point round the centre, 0 up to 2π.</summary>
		public double GetAngleFromWorld(Point world)
		{
			double angle = Math.Atan2(world.Y - 0.5, world.X - 0.5);
			return angle < 0 ? angle + 2 * Math.PI : angle;
		}

		/// <summary>The item position, 0 up to the item count, of the point's angle on the angle axis; NaN without one.</summary>
		public double GetExactItemIndex(Point world)
		{
			return AngleAxis == null ? double.NaN : AngleAxis.GetUnscaledAngle(GetAngleFromWorld(world));
		}

		/// <summary>The item of the category whose angle is nearest the point's, going round past the last
		/// category to the first; -1 without an axis, or where the category has no item.</summary>
		public override int GetItemIndex(Point world)
		{
			double exact = GetExactItemIndex(world);
			if (double.IsNaN(exact) || AngleAxis.ItemsCount == 0) return -1;
			int index = (int)Math.Round(exact) % AngleAxis.ItemsCount;
			return index < Items.Count ? index : -1;
		}
	}

	public class RadialLineSeries : RadialBase
	{
	}
}
