// Engine stand-in: how the engine reads its items and their member paths. Paths may be dotted and
// are read through TypeDescriptor, so DataRowView columns and plain properties both work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Controls.Charts.Util
{
	public static class MemberPath
	{
		/// <summary>The items of a source, in order; none for null.</summary>
		public static List<object> Items(IEnumerable source)
		{
			var list = new List<object>();
			if (source != null)
				foreach (object item in source) list.Add(item);
			return list;
		}

		/// <summary>The value at the path, or null when the path or a step of it is missing.</summary>
		public static object GetValue(object item, string path)
		{
			if (item == null || string.IsNullOrEmpty(path)) return null;
			object current = item;
			foreach (string name in path.Split('.'))
			{
				if (current == null) return null;
				PropertyDescriptor property = TypeDescriptor.GetProperties(current).Find(name, true);
				if (property == null) return null;
				current = property.GetValue(current);
			}
			return current == DBNull.Value ? null : current;
		}

		/// <summary>The value at the path as a double; NaN when it is missing or not a number.</summary>
		public static double GetDouble(object item, string path)
		{
			object value = GetValue(item, path);
			if (value == null) return double.NaN;
			if (value is DateTime) return ((DateTime)value).Ticks;
			try
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				return double.NaN;
			}
		}
	}
}
