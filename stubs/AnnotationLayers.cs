// Engine stand-in: the engine's annotation layers (crosshair, category highlight, category item
// highlight, category tooltip, item tooltip). They keep their settings and targets; nothing is drawn.
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
	public enum CategoryItemHighlightType { Auto, Marker, Shape }

	public abstract class AnnotationLayer : Series
	{
		private bool _useIndex;
		private bool _useLegend;
		private Point _cursorPosition;
		private bool _isDefaultCrosshairDisabled = true;
		private bool _shouldRenderAsOverlay;

		public bool UseIndex { get { return _useIndex; } set { Set(ref _useIndex, value); } }
		public bool UseLegend { get { return _useLegend; } set { Set(ref _useLegend, value); } }
		public Point CursorPosition { get { return _cursorPosition; } set { Set(ref _cursorPosition, value); } }
		public bool IsDefaultCrosshairDisabled { get { return _isDefaultCrosshairDisabled; } set { Set(ref _isDefaultCrosshairDisabled, value); } }
		public bool ShouldRenderAsOverlay { get { return _shouldRenderAsOverlay; } set { Set(ref _shouldRenderAsOverlay, value); } }
		public bool IsDefaultCrosshairBehaviorDisabled { get { return IsDefaultCrosshairDisabled; } }
		public bool IsIndexed { get { return UseIndex; } }
		public bool IsUsableInLegend { get { return UseLegend; } }
		public bool IsAnnotationLayer { get { return true; } }
	}

	public class CrosshairLayer : AnnotationLayer
	{
		private bool _useInterpolation = true;
		private Visibility _verticalLineVisibility;
		private Visibility _horizontalLineVisibility;
		private bool _skipUnknownValues = true;
		private Series _targetSeries;

		public bool UseInterpolation { get { return _useInterpolation; } set { Set(ref _useInterpolation, value); } }
		public Visibility VerticalLineVisibility { get { return _verticalLineVisibility; } set { Set(ref _verticalLineVisibility, value); } }
		public Visibility HorizontalLineVisibility { get { return _horizontalLineVisibility; } set { Set(ref _horizontalLineVisibility, value); } }
		public bool SkipUnknownValues { get { return _skipUnknownValues; } set { Set(ref _skipUnknownValues, value); } }
		public Series TargetSeries { get { return _targetSeries; } set { Set(ref _targetSeries, value); } }
	}

	public class CategoryHighlightLayer : AnnotationLayer
	{
		private bool _useInterpolation;
		private double _bandHighlightWidth = 10.0;
		private Axis _targetAxis;

		public bool UseInterpolation { get { return _useInterpolation; } set { Set(ref _useInterpolation, value); } }
		public double BandHighlightWidth { get { return _bandHighlightWidth; } set { Set(ref _bandHighlightWidth, value); } }
		public Axis TargetAxis { get { return _targetAxis; } set { Set(ref _targetAxis, value); } }
	}

	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		private bool _useInterpolation;
		private CategoryItemHighlightType _highlightType;
		private double _bandHighlightWidth = 10.0;
		private bool _skipUnknownValues = true;
		private Series _targetSeries;

		public bool UseInterpolation { get { return _useInterpolation; } set { Set(ref _useInterpolation, value); } }
		public CategoryItemHighlightType HighlightType { get { return _highlightType; } set { Set(ref _highlightType, value); } }
		public double BandHighlightWidth { get { return _bandHighlightWidth; } set { Set(ref _bandHighlightWidth, value); } }
		public bool SkipUnknownValues { get { return _skipUnknownValues; } set { Set(ref _skipUnknownValues, value); } }
		public Series TargetSeries { get { return _targetSeries; } set { Set(ref _targetSeries, value); } }
	}

	/// <summary>A tooltip layer takes over the chart's default tooltips while it is in a chart.</summary>
	public class CategoryToolTipLayer : AnnotationLayer
	{
		private bool _useInterpolation;
		private Axis _targetAxis;

		public bool UseInterpolation { get { return _useInterpolation; } set { Set(ref _useInterpolation, value); } }
		public Axis TargetAxis { get { return _targetAxis; } set { Set(ref _targetAxis, value); } }
		public bool IsDefaultTooltipBehaviorDisabled { get { return SeriesViewer != null; } }
	}

	public class ItemToolTipLayer : AnnotationLayer
	{
		private bool _useInterpolation;
		private bool _skipUnknownValues = true;
		private Series _targetSeries;

		public bool UseInterpolation { get { return _useInterpolation; } set { Set(ref _useInterpolation, value); } }
		public bool SkipUnknownValues { get { return _skipUnknownValues; } set { Set(ref _skipUnknownValues, value); } }
		public Series TargetSeries { get { return _targetSeries; } set { Set(ref _targetSeries, value); } }
		public bool IsDefaultTooltipBehaviorDisabled { get { return SeriesViewer != null; } }
	}
}
