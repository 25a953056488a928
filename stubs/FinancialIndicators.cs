// Engine stand-in: the engine's financial series and indicators. An indicator builds its price and
// volume columns from its items through the member paths and, each time its data is set or
// changes, computes its values into the indicator column it then holds. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	public delegate void FinancialEventHandler(object sender, FinancialEventArgs args);

	/// <summary>What an indicator computes from: the items to compute, the input columns (one value
	/// per item) and the indicator column it writes.</summary>
	public class FinancialEventArgs : EventArgs
	{
		public int Position { get; internal set; }
		public int Count { get; internal set; }
		public IList<double> OpenColumn { get; internal set; }
		public IList<double> HighColumn { get; internal set; }
		public IList<double> LowColumn { get; internal set; }
		public IList<double> CloseColumn { get; internal set; }
		public IList<double> VolumeColumn { get; internal set; }
		public IList<double> IndicatorColumn { get; internal set; }
	}

	public abstract class FinancialSeries : Series
	{
		private string _open, _high, _low, _close, _volume;

		public string OpenMemberPath
		{
			get { return _open; }
			set { if (Set(ref _open, value)) NotifyDataChanged(); }
		}

		public string HighMemberPath
		{
			get { return _high; }
			set { if (Set(ref _high, value)) NotifyDataChanged(); }
		}

		public string LowMemberPath
		{
			get { return _low; }
			set { if (Set(ref _low, value)) NotifyDataChanged(); }
		}

		public string CloseMemberPath
		{
			get { return _close; }
			set { if (Set(ref _close, value)) NotifyDataChanged(); }
		}

		public string VolumeMemberPath
		{
			get { return _volume; }
			set { if (Set(ref _volume, value)) NotifyDataChanged(); }
		}

		/// <summary>The value of each item at the path; NaN where it has none.</summary>
		protected IList<double> Column(string path)
		{
			return Items.Select(item => MemberPath.GetDouble(item, path)).ToArray();
		}
	}

	public abstract class StrategyBasedIndicator : FinancialSeries
	{
		private IList<double> _indicatorColumn = new double[0];

		/// <summary>The indicator's values, one per item, as the last computation wrote them.</summary>
		public IList<double> IndicatorColumn
		{
			get { return _indicatorColumn; }
		}

		protected override void OnDataChanged()
		{
			int count = Items.Count;
			FinancialEventArgs args = new FinancialEventArgs
			{
				Position = 0,
				Count = count,
				OpenColumn = Column(OpenMemberPath),
				HighColumn = Column(HighMemberPath),
				LowColumn = Column(LowMemberPath),
				CloseColumn = Column(CloseMemberPath),
				VolumeColumn = Column(VolumeMemberPath),
				IndicatorColumn = Enumerable.Repeat(double.NaN, count).ToArray(),
			};
			Compute(args);
			_indicatorColumn = args.IndicatorColumn;
		}

		/// <summary>Writes the values of the items args names into its indicator column.</summary>
		protected abstract void Compute(FinancialEventArgs args);
	}

	public class CustomIndicator : StrategyBasedIndicator
	{
		private FinancialEventHandler _indicator, _basedOnColumns;

		/// <summary>Giving it a handler recomputes the items there are, as setting a period does.</summary>
		public FinancialEventHandler Indicator
		{
			get { return _indicator; }
			set { if (Set(ref _indicator, value) && Items.Count > 0) NotifyDataChanged(); }
		}

		public FinancialEventHandler BasedOnColumns
		{
			get { return _basedOnColumns; }
			set { if (Set(ref _basedOnColumns, value) && Items.Count > 0) NotifyDataChanged(); }
		}

		protected override void Compute(FinancialEventArgs args)
		{
			_basedOnColumns?.Invoke(this, args);
			_indicator?.Invoke(this, args);
		}
	}

	public class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator
	{
		private int _shortPeriod = 10;
		private int _longPeriod = 30;

		public int ShortPeriod
		{
			get { return _shortPeriod; }
			set { if (Set(ref _shortPeriod, value)) NotifyDataChanged(); }
		}

		public int LongPeriod
		{
			get { return _longPeriod; }
			set { if (Set(ref _longPeriod, value)) NotifyDataChanged(); }
		}

		/// <summary>The volume's short moving average less its long one; near the start each average
		/// takes the items there are.</summary>
		protected override void Compute(FinancialEventArgs args)
		{
			for (int i = args.Position; i < args.Position + args.Count; i++)
				args.IndicatorColumn[i] = Average(args.VolumeColumn, i, _shortPeriod) - Average(args.VolumeColumn, i, _longPeriod);
		}

		private static double Average(IList<double> column, int end, int period)
		{
			int start = Math.Max(0, end - period + 1);
			double sum = 0;
			for (int j = start; j <= end; j++) sum += column[j];
			return sum / (end - start + 1);
		}
	}

	public class AccumulationDistributionIndicator : StrategyBasedIndicator
	{
		/// <summary>The running sum of each item's volume weighted by where its close lies in its
		/// high-low range (+1 at the high, -1 at the low, 0 when the range is empty).</summary>
		protected override void Compute(FinancialEventArgs args)
		{
			double total = 0;
			for (int i = args.Position; i < args.Position + args.Count; i++)
			{
				double high = args.HighColumn[i], low = args.LowColumn[i], close = args.CloseColumn[i];
				double range = high - low;
				total += range == 0 ? 0 : ((close - low) - (high - close)) / range * args.VolumeColumn[i];
				args.IndicatorColumn[i] = total;
			}
		}
	}
}
