using System.Collections.Generic;

namespace Infragistics.Shared
{
	/// <summary>
	/// The library's user-visible strings, by name.
	/// </summary>
	internal static class SR
	{
		private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
		{
			{ "SetDatabinding_ArgumentException", "The data source must be a list (IEnumerable), an IListSource such as a DataTable or DataSet, or an IBindingList." },
			{ "LC_Appearance", "Appearance" },
			{ "LC_Behavior", "Behavior" },
			{ "LC_Collection", "Collection" },
			{ "LC_Data", "Data" },
		};

		/// <summary>
		/// The string of the given name; the name itself when there is none.
		/// </summary>
		internal static string GetString(string name)
		{
			string value;
			return strings.TryGetValue(name, out value) ? value : name;
		}
	}
}
