using System;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Converts points and rectangles between the forms types and the engine's.
	/// </summary>
	internal static class DVAPIConverters
	{
		internal static Infragistics.Portable.Point ConvertPoint(System.Drawing.Point point)
		{
			return new Infragistics.Portable.Point(point.X, point.Y);
		}

		internal static System.Drawing.Point ConvertPoint(Infragistics.Portable.Point point)
		{
			return new System.Drawing.Point((int)Math.Round(point.X), (int)Math.Round(point.Y));
		}

		internal static Infragistics.Portable.Point ConvertPoint(Point point)
		{
			return point.ToPortablePoint();
		}

		/// <summary>
		/// The pixel rectangle of an engine rectangle; an empty one for an empty rectangle.
		/// </summary>
		internal static Rectangle ConvertRect(Infragistics.Portable.Rect rect)
		{
			if (rect.IsEmpty)
			{
				return Rectangle.Empty;
			}
			return Rectangle.FromLTRB((int)Math.Round(rect.Left), (int)Math.Round(rect.Top), (int)Math.Round(rect.Right), (int)Math.Round(rect.Bottom));
		}

		internal static Infragistics.Portable.Rect ConvertRect(RectangleF rect)
		{
			return new Infragistics.Portable.Rect(rect.X, rect.Y, rect.Width, rect.Height);
		}
	}
}
