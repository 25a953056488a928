// Engine stand-in: the engine's brush scales. A scale hands out the brushes of its list by
// position; the palette scale picks or blends them by an item's position among a total. Values
// only; nothing is painted.
using System;
using System.Collections.Specialized;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	public enum BrushSelectionMode { Select, Interpolate }

	public class BrushScale : ChartObject
	{
		private BrushCollection _brushes;

		public BrushScale()
		{
			Brushes = new BrushCollection();
		}

		/// <summary>The brushes of the scale; a change to the list counts as a change of Brushes.</summary>
		public BrushCollection Brushes
		{
			get { return _brushes; }
			set
			{
				BrushCollection old = _brushes;
				if (!Set(ref _brushes, value)) return;
				if (old != null) old.CollectionChanged -= OnBrushesChanged;
				value.CollectionChanged += OnBrushesChanged;
			}
		}

		public bool IsReady
		{
			get { return _brushes.Count > 0; }
		}

		/// <summary>The brush at the position; null past the end.</summary>
		public Brush GetBrush(int index)
		{
			return index >= 0 && index < _brushes.Count ? _brushes[index] : null;
		}

		private void OnBrushesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RaisePropertyChanged("Brushes", _brushes, _brushes);
		}
	}

	public class CustomPaletteBrushScale : BrushScale
	{
		private BrushSelectionMode _brushSelectionMode;

		public BrushSelectionMode BrushSelectionMode
		{
			get { return _brushSelectionMode; }
			set { Set(ref _brushSelectionMode, value); }
		}

		/// <summary>
		/// The brush of item index out of total. The palette is spread evenly over the items: Select
		/// takes the palette brush nearest the item's position, Interpolate blends the two around it.
		/// </summary>
		public Brush GetBrush(int index, int total)
		{
			if (!IsReady || index < 0 || index >= total) return null;
			double position = total > 1 ? (double)index / (total - 1) * (Brushes.Count - 1) : 0;
			int low = (int)Math.Floor(position);
			double t = position - low;
			if (_brushSelectionMode == BrushSelectionMode.Select || t == 0)
				return Brushes[(int)Math.Round(position, MidpointRounding.AwayFromZero)];
			Color a = Brushes[low].Color, b = Brushes[low + 1].Color;
			return new Brush { Color = Color.FromArgb(Mix(a.A, b.A, t), Mix(a.R, b.R, t), Mix(a.G, b.G, t), Mix(a.B, b.B, t)) };
		}

		private static byte Mix(byte a, byte b, double t)
		{
			return (byte)Math.Round(a + (b - a) * t);
		}
	}
}
