/*
 * Checks a three-brush palette scale: how an item index picks or blends a brush, and that a
 * setting change and a palette change each raise both change events with the scale as sender.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	public class BrushScaleTests
	{
		/// <summary>
		/// Red, green and blue in that order, so index 1 is green, and a blend between the first
		/// two mixes red and green.
		/// </summary>
		private static CustomPaletteBrushScale RedGreenBlue()
		{
			CustomPaletteBrushScale scale = new CustomPaletteBrushScale();
			scale.Brushes.Add(new Brush(Color.FromArgb(255, 0, 0)));
			scale.Brushes.Add(new Brush(Color.FromArgb(0, 255, 0)));
			scale.Brushes.Add(new Brush(Color.FromArgb(0, 0, 255)));
			return scale;
		}

		[Fact]
		public void PaletteOfThree_SelectsTheMiddleColourAndInterpolatesABlend()
		{
			CustomPaletteBrushScale scale = RedGreenBlue();

			Assert.True(scale.IsReady);
			Assert.Equal(Color.FromArgb(0, 255, 0), scale.GetBrush(1).Color);
			Assert.Equal(Color.FromArgb(0, 255, 0), scale.GetBrush(2, 5).Color);

			scale.BrushSelectionMode = BrushSelectionMode.Interpolate;
			// When interpolating, item 1 of 5 is expected halfway between red and green, and item
			// 4, the last, lands on blue.
			Assert.Equal(Color.FromArgb(128, 128, 0), scale.GetBrush(1, 5).Color);
			Assert.Equal(Color.FromArgb(0, 0, 255), scale.GetBrush(4, 5).Color);
		}

		[Fact]
		public void SettingAndBrushChanges_ReachHandlersWithTheScaleAsSender()
		{
			CustomPaletteBrushScale scale = new CustomPaletteBrushScale();
			List<string> changed = new List<string>(), updated = new List<string>();
			scale.PropertyChanged += (s, e) => changed.Add((s == scale) + " " + e.PropertyName);
			scale.PropertyUpdated += (s, e) => updated.Add((s == scale) + " " + e.PropertyName);

			scale.BrushSelectionMode = BrushSelectionMode.Interpolate;
			scale.Brushes.Add(new Brush(Color.Red));

			string[] expected = { "True BrushSelectionMode", "True Brushes" };
			Assert.Equal(expected, changed);
			Assert.Equal(expected, updated);
		}
	}
}
