// Engine stand-in: the engine's exported description of a series (Portable.Charts.VisualData), as
// plain data: the series' type and, for a stacked series, each fragment with its values.
using System.Collections.Generic;

namespace Infragistics.Portable.Charts.VisualData
{
	/// <summary>What a series shows: its type and its fragments.</summary>
	public class SeriesVisualData
	{
		public SeriesVisualData()
		{
			Fragments = new List<FragmentVisualData>();
		}

		/// <summary>The engine type of the series, such as StackedColumnSeries.</summary>
		public string Type { get; set; }

		/// <summary>The fragments of a stacked series, in stacking order.</summary>
		public List<FragmentVisualData> Fragments { get; private set; }
	}

	/// <summary>What a fragment of a stacked series shows, item by item.</summary>
	public class FragmentVisualData
	{
		public FragmentVisualData()
		{
			Values = new List<double>();
			StackedValues = new List<double>();
		}

		public string Name { get; set; }
		public string Title { get; set; }

		/// <summary>The value the fragment adds at each item (a percentage in a 100% series); NaN where it has none.</summary>
		public List<double> Values { get; private set; }

		/// <summary>Where the fragment's segment ends at each item: its value stacked on those before it.</summary>
		public List<double> StackedValues { get; private set; }
	}
}
