using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Binds an owner (an axis or a series) to a DataSource and DataMember pair: the list is
	/// resolved as the forms designer does it (a DataTable, a DataSet with a table name, an
	/// IListSource or an IBindingList), handed to the owner, and followed as it changes.
	/// </summary>
	internal class BoundListManager : IDisposable
	{
		#region Members

		private readonly BoundListOwner owner;
		private object dataSource;
		private string dataMember = string.Empty;
		private IBindingList boundList;

		#endregion Members

		#region Constructor

		internal BoundListManager(BoundListOwner owner)
		{
			this.owner = owner;
		}

		#endregion Constructor

		#region Properties

		internal object DataSource
		{
			get
			{
				return this.dataSource;
			}
		}

		internal string DataMember
		{
			get
			{
				return this.dataMember;
			}
		}

		/// <summary>
		/// The list the owner is bound to, or null.
		/// </summary>
		internal IList List { get; private set; }

		#endregion Properties

		#region Methods

		internal bool ShouldSerializeDataSource()
		{
			return this.dataSource != null;
		}

		internal bool ShouldSerializeDataMember()
		{
			return !string.IsNullOrEmpty(this.dataMember);
		}

		internal void ResetDataSource()
		{
			this.SetDataBindingHelper(null, this.dataMember, false);
		}

		internal void ResetDataMember()
		{
			this.SetDataBindingHelper(this.dataSource, null, false);
		}

		/// <summary>
		/// Resolves the list of the source and member and hands it to the owner. Unless forceUpdate
		/// is set, an unchanged pair is left as it is.
		/// </summary>
		internal void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			dataMember = dataMember ?? string.Empty;
			if (!forceUpdate && object.Equals(this.dataSource, dataSource) && this.dataMember == dataMember)
			{
				return;
			}
			// The list is resolved first, so a refused source leaves the binding as it was.
			IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
			this.dataSource = dataSource;
			this.dataMember = dataMember;
			this.Unhook();

			this.List = list;
			this.boundList = this.List as IBindingList;
			if (this.boundList != null)
			{
				this.boundList.ListChanged += this.BoundList_ListChanged;
			}
			this.owner.SetItemsSource(this.List);
		}

		private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.owner.OnListChanged(e, this.List);
		}

		private void Unhook()
		{
			if (this.boundList != null)
			{
				this.boundList.ListChanged -= this.BoundList_ListChanged;
				this.boundList = null;
			}
		}

		/// <summary>
		/// Stops following the bound list.
		/// </summary>
		public void Dispose()
		{
			this.Unhook();
			this.List = null;
		}

		#endregion Methods
	}

	/// <summary>
	/// What a <see cref="BoundListManager"/> binds: it takes the resolved list and its changes.
	/// </summary>
	internal abstract class BoundListOwner
	{
		/// <summary>
		/// Hands the bound list (or null) to the engine.
		/// </summary>
		internal abstract void SetItemsSource(IEnumerable list);

		/// <summary>
		/// Tells the engine that the bound list changed.
		/// </summary>
		internal abstract void OnListChanged(ListChangedEventArgs e, IList list);
	}

	/// <summary>
	/// Binds a category axis: the engine axis is told each insert, set and removal by index.
	/// </summary>
	internal class CategoryAxisBoundListOwner : BoundListOwner
	{
		private readonly CategoryAxisBase axis;

		internal CategoryAxisBoundListOwner(CategoryAxisBase axis)
		{
			this.axis = axis;
		}

		internal override void SetItemsSource(IEnumerable list)
		{
			this.axis.Implementation.ItemsSource = list;
		}

		internal override void OnListChanged(ListChangedEventArgs e, IList list)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
					this.axis.NotifyInsertItem(e.NewIndex, list[e.NewIndex]);
					break;
				case ListChangedType.ItemDeleted:
					this.axis.NotifyRemoveItem(e.NewIndex, null);
					break;
				case ListChangedType.ItemChanged:
					this.axis.NotifySetItem(e.NewIndex, null, list[e.NewIndex]);
					break;
				default:
					this.axis.NotifyClearItems();
					break;
			}
		}
	}

	/// <summary>
	/// Binds a data chart series: the engine series reads its items again on each change.
	/// </summary>
	internal class SeriesBoundListOwner : BoundListOwner
	{
		private readonly Series series;

		internal SeriesBoundListOwner(Series series)
		{
			this.series = series;
		}

		internal override void SetItemsSource(IEnumerable list)
		{
			this.series.Implementation.ItemsSource = list;
		}

		internal override void OnListChanged(ListChangedEventArgs e, IList list)
		{
			this.series.Implementation.NotifyDataChanged();
		}
	}

	/// <summary>
	/// Binds a ring series of the doughnut chart: the engine rebuilds its slices on each change.
	/// </summary>
	internal class RingSeriesBoundListOwner : BoundListOwner
	{
		private readonly RingSeriesBase series;

		internal RingSeriesBoundListOwner(RingSeriesBase series)
		{
			this.series = series;
		}

		internal override void SetItemsSource(IEnumerable list)
		{
			this.series.Implementation.ItemsSource = list;
		}

		internal override void OnListChanged(ListChangedEventArgs e, IList list)
		{
			this.series.Implementation.NotifyDataChanged();
		}
	}
}
