namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A point with double coordinates: pixels, or world units from 0 to 1 across the chart.
	/// </summary>
	public struct Point
	{
		public Point(double x, double y)
			: this()
		{
			this.X = x;
			this.Y = y;
		}

		public double X { get; set; }

		public double Y { get; set; }

		internal static Point FromPortablePoint(Infragistics.Portable.Point point)
		{
			return new Point(point.X, point.Y);
		}

		internal Infragistics.Portable.Point ToPortablePoint()
		{
			return new Infragistics.Portable.Point(this.X, this.Y);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}, {1}", this.X, this.Y);
		}
	}
}
