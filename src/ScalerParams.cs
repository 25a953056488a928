using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// What an axis scales between: the window (the part of the whole chart in view, 0 to 1) and
	/// the viewport (the plot area in pixels).
	/// </summary>
	public class ScalerParams
	{
		public ScalerParams(RectangleF windowRect, RectangleF viewportRect, bool isInverted)
		{
			this.WindowRect = windowRect;
			this.ViewportRect = viewportRect;
			this.IsInverted = isInverted;
		}

		public RectangleF WindowRect { get; private set; }

		public RectangleF ViewportRect { get; private set; }

		public bool IsInverted { get; private set; }

		public static explicit operator Infragistics.Controls.Charts.ScalerParams(ScalerParams p)
		{
			return new Infragistics.Controls.Charts.ScalerParams(DVAPIConverters.ConvertRect(p.WindowRect), DVAPIConverters.ConvertRect(p.ViewportRect), p.IsInverted);
		}
	}
}
