using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
	/// <summary>
	/// Shows a <see cref="Brush"/> in the property grid as its colour, and reads one back.
	/// </summary>
	public class BrushConverter : TypeConverter
	{
		private static readonly System.Drawing.ColorConverter colors = new System.Drawing.ColorConverter();

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			return text.Trim().Length == 0 ? null : new Brush((Color)colors.ConvertFrom(context, culture, text));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			Brush brush = value as Brush;
			if (destinationType == typeof(string) && brush != null)
			{
				return colors.ConvertTo(context, culture, brush.Color, typeof(string));
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// Converts the chart's points to and from "x, y" text.
	/// </summary>
	public class PointConverter : System.Drawing.PointConverter
	{
	}

	/// <summary>
	/// Converts the chart's colours to and from their names.
	/// </summary>
	public class ColorConverter : System.Drawing.ColorConverter
	{
	}
}

namespace Infragistics.Win.DataVisualization.UltraWinDataChart.Design
{
	/// <summary>
	/// Lets the property grid pick an axis of the form's components by name.
	/// </summary>
	public class AxisConverter : ReferenceConverter
	{
		public AxisConverter()
			: base(typeof(Axis))
		{
		}
	}
}
