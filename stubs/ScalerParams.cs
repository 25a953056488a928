// Engine stand-in: the window (0..1 of the whole chart) and viewport (pixels) a scale maps between.
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	public class ScalerParams
	{
		public ScalerParams(Rect windowRect, Rect viewportRect, bool isInverted)
		{
			WindowRect = windowRect;
			ViewportRect = viewportRect;
			IsInverted = isInverted;
		}
		public Rect WindowRect { get; private set; }
		public Rect ViewportRect { get; private set; }
		public bool IsInverted { get; private set; }
	}
}
