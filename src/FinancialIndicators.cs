using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class of the series that read prices and volumes from their items: each member path
	/// names the item property from which the engine builds one column of the data.
	/// </summary>
	public abstract class FinancialSeries : Series
	{
		#region Members

		private Infragistics.Controls.Charts.FinancialSeries _FinancialSeriesImplementation;

		#endregion Members

		#region Constructor

		internal FinancialSeries(Infragistics.Controls.Charts.FinancialSeries FinancialSeriesImpl)
			: base(FinancialSeriesImpl)
		{
			this._FinancialSeriesImplementation = FinancialSeriesImpl;
		}

		#endregion Constructor

		#region Properties

		internal new Infragistics.Controls.Charts.FinancialSeries Implementation
		{
			get
			{
				return this._FinancialSeriesImplementation;
			}
		}

		#region OpenMemberPath

		/// <summary>
		/// Gets or sets the path to the open price of each item.
		/// </summary>
		[LocalizedDescription("FinancialSeries_OpenMemberPath_Property")]
		[LocalizedCategory("LC_Data")]
		public string OpenMemberPath
		{
			get
			{
				return this._FinancialSeriesImplementation.OpenMemberPath;
			}
			set
			{
				this._FinancialSeriesImplementation.OpenMemberPath = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="OpenMemberPath"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeOpenMemberPath()
		{
			return string.IsNullOrEmpty(this.OpenMemberPath) == false;
		}

		/// <summary>
		/// Resets <see cref="OpenMemberPath"/> to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpenMemberPath()
		{
			this.OpenMemberPath = null;
		}

		#endregion OpenMemberPath

		#region HighMemberPath

		/// <summary>
		/// Gets or sets the path to the high price of each item.
		/// </summary>
		[LocalizedDescription("FinancialSeries_HighMemberPath_Property")]
		[LocalizedCategory("LC_Data")]
		public string HighMemberPath
		{
			get
			{
				return this._FinancialSeriesImplementation.HighMemberPath;
			}
			set
			{
				this._FinancialSeriesImplementation.HighMemberPath = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="HighMemberPath"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeHighMemberPath()
		{
			return string.IsNullOrEmpty(this.HighMemberPath) == false;
		}

		/// <summary>
		/// Resets <see cref="HighMemberPath"/> to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighMemberPath()
		{
			this.HighMemberPath = null;
		}

		#endregion HighMemberPath

		#region LowMemberPath

		/// <summary>
		/// Gets or sets the path to the low price of each item.
		/// </summary>
		[LocalizedDescription("FinancialSeries_LowMemberPath_Property")]
		[LocalizedCategory("LC_Data")]
		public string LowMemberPath
		{
			get
			{
				return this._FinancialSeriesImplementation.LowMemberPath;
			}
			set
			{
				this._FinancialSeriesImplementation.LowMemberPath = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="LowMemberPath"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeLowMemberPath()
		{
			return string.IsNullOrEmpty(this.LowMemberPath) == false;
		}

		/// <summary>
		/// Resets <see cref="LowMemberPath"/> to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLowMemberPath()
		{
			this.LowMemberPath = null;
		}

		#endregion LowMemberPath

		#region CloseMemberPath

		/// <summary>
		/// Gets or sets the path to the close price of each item.
		/// </summary>
		[LocalizedDescription("FinancialSeries_CloseMemberPath_Property")]
		[LocalizedCategory("LC_Data")]
		public string CloseMemberPath
		{
			get
			{
				return this._FinancialSeriesImplementation.CloseMemberPath;
			}
			set
			{
				this._FinancialSeriesImplementation.CloseMemberPath = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="CloseMemberPath"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeCloseMemberPath()
		{
			return string.IsNullOrEmpty(this.CloseMemberPath) == false;
		}

		/// <summary>
		/// Resets <see cref="CloseMemberPath"/> to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCloseMemberPath()
		{
			this.CloseMemberPath = null;
		}

		#endregion CloseMemberPath

		#region VolumeMemberPath

		/// <summary>
		/// Gets or sets the path to the volume of each item.
		/// </summary>
		[LocalizedDescription("FinancialSeries_VolumeMemberPath_Property")]
		[LocalizedCategory("LC_Data")]
		public string VolumeMemberPath
		{
			get
			{
				return this._FinancialSeriesImplementation.VolumeMemberPath;
			}
			set
			{
				this._FinancialSeriesImplementation.VolumeMemberPath = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="VolumeMemberPath"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeVolumeMemberPath()
		{
			return string.IsNullOrEmpty(this.VolumeMemberPath) == false;
		}

		/// <summary>
		/// Resets <see cref="VolumeMemberPath"/> to null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVolumeMemberPath()
		{
			this.VolumeMemberPath = null;
		}

		#endregion VolumeMemberPath

		#endregion Properties

		#region Methods

		/// <summary>
		/// Resets the member paths to their defaults.
		/// </summary>
		public void Reset()
		{
			this.ResetOpenMemberPath();
			this.ResetHighMemberPath();
			this.ResetLowMemberPath();
			this.ResetCloseMemberPath();
			this.ResetVolumeMemberPath();
		}

		#endregion Methods
	}

	/// <summary>
	/// The base class of the indicators whose values the engine computes from the price and volume
	/// columns of their items each time the data is set or changes.
	/// </summary>
	public abstract class StrategyBasedIndicator : FinancialSeries
	{
		#region Constructor

		internal StrategyBasedIndicator(Infragistics.Controls.Charts.StrategyBasedIndicator StrategyBasedIndicatorImpl)
			: base(StrategyBasedIndicatorImpl)
		{
		}

		#endregion Constructor
	}

	/// <summary>
	/// Represents the method that handles the events of a <see cref="CustomIndicator"/>.
	/// </summary>
	public delegate void FinancialEventHandler(object sender, FinancialEventArgs args);

	/// <summary>
	/// Provides data for the events of a <see cref="CustomIndicator"/>: the items to compute, the
	/// input columns and the indicator column the handler writes, each with one value per item.
	/// </summary>
	public class FinancialEventArgs : EventArgs
	{
		private Infragistics.Controls.Charts.FinancialEventArgs originalEvent;

		internal FinancialEventArgs(Infragistics.Controls.Charts.FinancialEventArgs originalEvent)
		{
			this.originalEvent = originalEvent;
		}

		/// <summary>
		/// Gets the index of the first item to compute.
		/// </summary>
		public int Position { get { return this.originalEvent.Position; } }

		/// <summary>
		/// Gets the number of items to compute.
		/// </summary>
		public int Count { get { return this.originalEvent.Count; } }

		/// <summary>
		/// Gets the open prices, read through <see cref="FinancialSeries.OpenMemberPath"/>.
		/// </summary>
		public IList<double> OpenColumn { get { return this.originalEvent.OpenColumn; } }

		/// <summary>
		/// Gets the high prices, read through <see cref="FinancialSeries.HighMemberPath"/>.
		/// </summary>
		public IList<double> HighColumn { get { return this.originalEvent.HighColumn; } }

		/// <summary>
		/// Gets the low prices, read through <see cref="FinancialSeries.LowMemberPath"/>.
		/// </summary>
		public IList<double> LowColumn { get { return this.originalEvent.LowColumn; } }

		/// <summary>
		/// Gets the close prices, read through <see cref="FinancialSeries.CloseMemberPath"/>.
		/// </summary>
		public IList<double> CloseColumn { get { return this.originalEvent.CloseColumn; } }

		/// <summary>
		/// Gets the volumes, read through <see cref="FinancialSeries.VolumeMemberPath"/>.
		/// </summary>
		public IList<double> VolumeColumn { get { return this.originalEvent.VolumeColumn; } }

		/// <summary>
		/// Gets the column the handler writes the indicator's values to.
		/// </summary>
		public IList<double> IndicatorColumn { get { return this.originalEvent.IndicatorColumn; } }
	}
}
