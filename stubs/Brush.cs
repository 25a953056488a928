// Engine stand-in: the engine's solid brush and brush list. Values only; nothing is painted.
using System.Collections.ObjectModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	public class Brush
	{
		public Color Color { get; set; }
	}

	public class BrushCollection : ObservableCollection<Brush>
	{
	}
}
