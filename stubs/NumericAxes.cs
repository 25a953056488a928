// Engine stand-in: the engine's numeric axes. The range is taken from the data of the series on the
// axis in the axis's chart; a value lies along the axis at its share of that range. Nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	public abstract class NumericAxisBase : Axis
	{
		private IEnumerable<double> DataValues()
		{
			XamDataChart chart = SeriesViewer as XamDataChart;
			if (chart == null) return Enumerable.Empty<double>();
			return chart.Series.OfType<INumericAxisSeries>().SelectMany(s => s.GetAxisValues(this)).Where(v => !double.IsNaN(v));
		}

		/// <summary>
		/// The share of the data's range at the value: 0 at the least, 1 at the greatest (the other
		/// way round when inverted), 0.5 for a range of one value; NaN without a value or range.
		/// </summary>
		internal double GetFraction(double value)
		{
			double[] values = DataValues().DefaultIfEmpty(double.NaN).ToArray();
			double min = values.Min(), max = values.Max();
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
