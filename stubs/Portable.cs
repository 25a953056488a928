// Engine stand-in: the plain geometry, colour and media values of the chart engine, which the
// project does not have. They hold values only; nothing here draws.
using System.Collections.Generic;

namespace Infragistics.Portable
{
	/// <summary>A point with double coordinates (pixels, or 0..1 world units).</summary>
	public struct Point
	{
		public Point(double x, double y) { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
	}

	/// <summary>A rectangle with double coordinates.</summary>
	public struct Rect
	{
		public Rect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
		public static Rect Empty { get { return new Rect(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity); } }
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Left { get { return X; } }
		public double Top { get { return Y; } }
		public double Right { get { return X + Width; } }
		public double Bottom { get { return Y + Height; } }
		public bool IsEmpty { get { return Width < 0 || double.IsInfinity(X); } }
		public bool Contains(Point p) { return !IsEmpty && p.X >= Left && p.X <= Right && p.Y >= Top && p.Y <= Bottom; }
	}
}

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>An ARGB colour.</summary>
	public struct Color
	{
		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }
		public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }
	}

	public enum PenLineCap { Flat, Square, Round, Triangle }

	/// <summary>Lengths of dashes and gaps.</summary>
	public class DoubleCollection : List<double>
	{
	}
}

namespace Infragistics.Portable.Components.UI
{
	public enum Visibility { Visible, Collapsed }
}
