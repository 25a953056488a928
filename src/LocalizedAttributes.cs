using System;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A property-grid category whose text is looked up by name in <see cref="SR"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category)
			: base(category)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}

	/// <summary>
	/// A property-grid description whose text is looked up by name in <see cref="SR"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string name)
			: base(SR.GetString(name))
		{
		}
	}
}
