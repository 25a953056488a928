/*
 * Checks each wrapper the library exports against the designer. A fresh wrapper writes nothing but
 * its Id, and a changed setting reaches the engine object, is marked for writing, and returns to
 * its first value on reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
	/// <summary>The designer's view of the wrappers: what it would write, and what Reset restores.</summary>
	public class DesignerTests
	{
		private static readonly Assembly Library = typeof(Series).Assembly;

		/// <summary>
		/// Picks public classes that have a public parameterless constructor and are either
		/// controls or have a non-public instance property named Implementation; abstract classes
		/// are left out because they can't be created.
		/// </summary>
		public static TheoryData<Type> CreatableWrappers()
		{
			var data = new TheoryData<Type>();
			foreach (Type type in Library.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null
				&& (typeof(System.Windows.Forms.Control).IsAssignableFrom(t) || t.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic).Any(p => p.Name == "Implementation"))))
				data.Add(type);
			return data;
		}

		[Theory]
		[MemberData(nameof(CreatableWrappers))]
		public void ANewWrapperHasNothingToSerializeButItsId(Type type)
		{
			object wrapper = Activator.CreateInstance(type);
			// Only properties declared in this library count, so settings inherited from base
			// types such as Control are left out.
			var written = TypeDescriptor.GetProperties(wrapper).Cast<PropertyDescriptor>()
				.Where(p => p.ComponentType.Assembly == Library && p.Name != "Id" && p.ShouldSerializeValue(wrapper))
				.Select(p => p.Name);
			Assert.Empty(written);
		}

		[Theory]
		[InlineData(typeof(CategoryXAxis), "Gap", 0.5)]
		[InlineData(typeof(CategoryDateTimeXAxis), "DisplayType", TimeAxisDisplayType.Discrete)]
		[InlineData(typeof(CategoryAngleAxis), "StartAngleOffset", 30.0)]
		[InlineData(typeof(BubbleSeries), "XMemberPath", "X")]
		[InlineData(typeof(CrosshairLayer), "UseInterpolation", false)]
		[InlineData(typeof(CustomPaletteBrushScale), "BrushSelectionMode", BrushSelectionMode.Interpolate)]
		[InlineData(typeof(StackedFragmentSeries), "Thickness", 4.0)]
		[InlineData(typeof(RingSeries), "StartAngle", 90.0)]
		[InlineData(typeof(AbsoluteVolumeOscillatorIndicator), "ShortPeriod", 3)]
		public void AChangedSettingReachesTheEngineSerializesAndResets(Type type, string name, object value)
		{
			object wrapper = Activator.CreateInstance(type);
			PropertyDescriptor property = TypeDescriptor.GetProperties(wrapper)[name];
			object initial = property.GetValue(wrapper);

			property.SetValue(wrapper, value);
			Assert.True(property.ShouldSerializeValue(wrapper));
			// The engine object is read from the Implementation that the tested type declares
			// itself, and its property of the same name is then compared.
			object engine = type.GetProperty("Implementation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).GetValue(wrapper);
			object engineValue = engine.GetType().GetProperty(name).GetValue(engine);
			// Compared as text, since the wrapper's value and the engine's value may be of
			// different types, such as two enums of the same name.
			Assert.Equal(value.ToString(), engineValue.ToString());

			property.ResetValue(wrapper);
			Assert.False(property.ShouldSerializeValue(wrapper));
			Assert.Equal(initial, property.GetValue(wrapper));
		}

		[Fact]
		public void ABrushSettingReachesTheEngineAsItsColour()
		{
			var fragment = new StackedFragmentSeries();
			fragment.Brush = new Brush(Color.Red);
			Assert.Equal(255, fragment.Implementation.Brush.Color.R);
			Assert.True(TypeDescriptor.GetProperties(fragment)["Brush"].ShouldSerializeValue(fragment));
			fragment.ResetBrush();
			// Resetting leaves the engine with no brush rather than with a default one.
			Assert.Null(fragment.Implementation.Brush);
		}
	}
}
