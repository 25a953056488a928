// Engine stand-in: the base of the engine's axes. SeriesViewer is set when the axis joins a
// chart's Axes and is reported through PropertyUpdated.
namespace Infragistics.Controls.Charts
{
	public abstract class Axis : ChartObject
	{
		private SeriesViewer _seriesViewer;
		private bool _isInverted;

		public SeriesViewer SeriesViewer
		{
			get { return _seriesViewer; }
			set { Set(ref _seriesViewer, value); }
		}

		public bool IsInverted
		{
			get { return _isInverted; }
			set { Set(ref _isInverted, value); }
		}
	}
}
