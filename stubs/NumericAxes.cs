// Engine stand-in: the engine's numeric axes. An unset MinimumValue or MaximumValue is taken from
// the data of the series on the axis in the axis's chart; a value lies along the axis at its share
// of that range. Nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	public abstract class NumericAxisBase : Axis
	{
		private double _minimumValue = double.NaN;
		private double _maximumValue = double.NaN;

		public double MinimumValue { get { return _minimumValue; } set { Set(ref _minimumValue, value); } }
		public double MaximumValue { get { return _maximumValue; } set { Set(ref _maximumValue, value); } }

		/// <summary>The set minimum, else the least value of the series on the axis; NaN without either.</summary>
		public double ActualMinimumValue
		{
			get { return double.IsNaN(MinimumValue) ? DataValues().DefaultIfEmpty(double.NaN).Min() : MinimumValue; }
		}

		/// <summary>The set maximum, else the greatest value of the series on the axis; NaN without either.</summary>
		public double ActualMaximumValue
		{
			get { return double.IsNaN(MaximumValue) ? DataValues().DefaultIfEmpty(double.NaN).Max() : MaximumValue; }
		}

		private IEnumerable<double> DataValues()
		{
			XamDataChart chart = SeriesViewer as XamDataChart;
			if (chart == null) return Enumerable.Empty<double>();
			return chart.Series.OfType<INumericAxisSeries>().SelectMany(s => s.GetAxisValues(this)).Where(v => !double.IsNaN(v));
		}

		/// <summary>
		/// The share of the actual range at the value: 0 at the minimum, 1 at the maximum (the other
		/// way round when inverted), 0.5 for a range of one value; NaN without a value or range.
		/// </summary>
		internal double GetFraction(double value)
		{
			double min = ActualMinimumValue, max = ActualMaximumValue;
			if (double.IsNaN(value) || !(max >= min)) return double.NaN;
			double fraction = max > min ? (value - min) / (max - min) : 0.5;
			return IsInverted ? 1 - fraction : fraction;
		}
	}

	public class NumericXAxis : NumericAxisBase
	{
	}

	public class NumericYAxis : NumericAxisBase
	{
	}

	/// <summary>The axis range goes once round the circle, clockwise from the right.</summary>
	public class NumericAngleAxis : NumericAxisBase
	{
	}

	/// <summary>The axis range goes from the centre out to the edge of the chart.</summary>
	public class NumericRadiusAxis : NumericAxisBase
	{
	}
}
