/*
 * Holds one axis label's numeric value plus an optional data item and date, each with a flag; only
 * this assembly can set them.
 */
using System;


namespace Infragistics.Win.DataVisualization
{
	public class AxisLabelInfo
	{
		public double Value
		{
			get;
			internal set;
		}

		public bool HasItem
		{
			get;
			internal set;
		}

		public System.DateTime DateValue
		{
			get;
			internal set;
		}

		public bool HasDate
		{
			get;
			internal set;
		}

		public object Item
		{
			get;
			internal set;
		}

		public AxisLabelInfo()
		{
		}
	}
}
