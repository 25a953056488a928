using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A pie chart control: one slice for each item of its data source, sized by the item's share of
	/// the total value. A click on a slice, or setting <see cref="SelectedItem"/>, selects its item.
	/// </summary>
	public class UltraPieChart : Control
	{
		#region Members

		private Infragistics.Controls.Charts.XamPieChart _UltraPieChartImplementation;
		private BoundListManager boundListManager;
		private bool isDataBound;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Builds a pie chart with no data.
		/// </summary>
		public UltraPieChart()
		{
			this._UltraPieChartImplementation = new Infragistics.Controls.Charts.XamPieChart();
			this._UltraPieChartImplementation.ExternalObject = this;
			this._UltraPieChartImplementation.SelectedItemChanging += this.Implementation_SelectedItemChanging;
			this._UltraPieChartImplementation.SelectedItemChanged += this.Implementation_SelectedItemChanged;
			this._UltraPieChartImplementation.SelectedItemsChanging += this.Implementation_SelectedItemsChanging;
			this._UltraPieChartImplementation.SelectedItemsChanged += this.Implementation_SelectedItemsChanged;
			this.UpdateViewport();
		}

		#endregion Constructor

		#region Properties

		internal Infragistics.Controls.Charts.XamPieChart Implementation
		{
			get
			{
				return this._UltraPieChartImplementation;
			}
		}

		internal BoundListManager BoundListManager
		{
			get
			{
				if (this.boundListManager == null)
				{
					this.boundListManager = new BoundListManager(new PieChartBoundListOwner(this));
				}
				return this.boundListManager;
			}
		}

		#region DataSource

		/// <summary>
		/// Gets or sets the items of the chart: a list, or a DataTable, DataSet or IBindingList with
		/// <see cref="DataMember"/>.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[AttributeProvider(typeof(IListSource))]
		[LocalizedDescription("UltraPieChart_DataSource_Property")]
		public object DataSource
		{
			get
			{
				return this.isDataBound ? this.BoundListManager.DataSource : this.Implementation.ItemsSource;
			}
			set
			{
				this.SetDataBinding(value, this.DataMember);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataSource()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			if (this.isDataBound)
			{
				this.BoundListManager.ResetDataSource();
			}
			this.Implementation.ItemsSource = null;
		}

		#endregion DataSource

		#region DataMember

		/// <summary>
		/// Gets or sets the table or list of <see cref="DataSource"/> that holds the items.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedDescription("UltraPieChart_DataMember_Property")]
		public string DataMember
		{
			get
			{
				return this.BoundListManager.DataMember;
			}
			set
			{
				this.SetDataBinding(this.DataSource, value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataMember()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if (this.isDataBound)
			{
				this.BoundListManager.ResetDataMember();
			}
		}

		#endregion DataMember

		#region ValueMemberPath

		/// <summary>
		/// Gets or sets the path to the value of each item, which sizes its slice.
		/// </summary>
		[LocalizedDescription("UltraPieChart_ValueMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		public string ValueMemberPath
		{
			get
			{
				return this.Implementation.ValueMemberPath;
			}
			set
			{
				this.Implementation.ValueMemberPath = value;
			}
		}

		protected bool ShouldSerializeValueMemberPath()
		{
			return string.IsNullOrEmpty(this.ValueMemberPath) == false;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}

		#endregion ValueMemberPath

		/// <summary>
		/// Gets or sets the selected item; setting it raises the same events as a click on its slice.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedItem
		{
			get
			{
				return this.Implementation.SelectedItem;
			}
			set
			{
				this.Implementation.SelectedItem = value;
			}
		}

		/// <summary>
		/// Gets the selected items.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList SelectedItems
		{
			get
			{
				return this.Implementation.SelectedItems;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Resets the data and value settings to their defaults.
		/// </summary>
		public void Reset()
		{
			this.ResetDataSource();
			this.ResetDataMember();
			this.ResetValueMemberPath();
		}

		/// <summary>
		/// Sets the data source and data member of the chart together.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			if (dataSource is IListSource || dataSource is IBindingList || !string.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, false);
			}
			else
			{
				if (dataSource != null && !(dataSource is IEnumerable))
				{
					throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
				}
				if (this.isDataBound)
				{
					this.BoundListManager.Dispose();
					this.boundListManager = null;
				}
				this.isDataBound = false;
				this.Implementation.ItemsSource = dataSource as IEnumerable;
			}
		}

		/// <summary>
		/// Hands the click to the engine, which selects the item of the slice under it.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			this.Implementation.HandleMouseClick(new Infragistics.Portable.Point(e.X, e.Y));
			base.OnMouseClick(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			this.UpdateViewport();
			base.OnSizeChanged(e);
		}

		private void UpdateViewport()
		{
			this.Implementation.ViewportRect = new Infragistics.Portable.Rect(0, 0, this.ClientSize.Width, this.ClientSize.Height);
		}

		#endregion Methods

		#region Events

		/// <summary>
		/// Occurs before the selected item changes; a handler may cancel the change.
		/// </summary>
		[LocalizedDescription("UltraPieChart_SelectedItemChanging_Event")]
		public event EventHandler<SelectedItemChangingEventArgs> SelectedItemChanging;

		/// <summary>
		/// Occurs after the selected item has changed.
		/// </summary>
		[LocalizedDescription("UltraPieChart_SelectedItemChanged_Event")]
		public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

		/// <summary>
		/// Occurs before the selected items change; a handler may cancel the change.
		/// </summary>
		[LocalizedDescription("UltraPieChart_SelectedItemsChanging_Event")]
		public event EventHandler<SelectedItemsChangingEventArgs> SelectedItemsChanging;

		/// <summary>
		/// Occurs after the selected items have changed.
		/// </summary>
		[LocalizedDescription("UltraPieChart_SelectedItemsChanged_Event")]
		public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

		private void Implementation_SelectedItemChanging(object sender, Infragistics.Controls.Charts.SelectedItemChangingEventArgs e)
		{
			EventHandler<SelectedItemChangingEventArgs> handler = this.SelectedItemChanging;
			if (handler != null)
				handler(this, new SelectedItemChangingEventArgs(e));
		}

		private void Implementation_SelectedItemChanged(object sender, Infragistics.Controls.Charts.SelectedItemChangedEventArgs e)
		{
			EventHandler<SelectedItemChangedEventArgs> handler = this.SelectedItemChanged;
			if (handler != null)
				handler(this, new SelectedItemChangedEventArgs(e));
		}

		private void Implementation_SelectedItemsChanging(object sender, Infragistics.Controls.Charts.SelectedItemsChangingEventArgs e)
		{
			EventHandler<SelectedItemsChangingEventArgs> handler = this.SelectedItemsChanging;
			if (handler != null)
				handler(this, new SelectedItemsChangingEventArgs(e));
		}

		private void Implementation_SelectedItemsChanged(object sender, Infragistics.Controls.Charts.SelectedItemsChangedEventArgs e)
		{
			EventHandler<SelectedItemsChangedEventArgs> handler = this.SelectedItemsChanged;
			if (handler != null)
				handler(this, new SelectedItemsChangedEventArgs(e));
		}

		#endregion Events
	}

	/// <summary>
	/// Binds a pie chart. The engine reads the bound list afresh at each click, so a change needs
	/// nothing more.
	/// </summary>
	internal class PieChartBoundListOwner : BoundListOwner
	{
		private readonly UltraPieChart chart;

		internal PieChartBoundListOwner(UltraPieChart chart)
		{
			this.chart = chart;
		}

		internal override void SetItemsSource(IEnumerable list)
		{
			this.chart.Implementation.ItemsSource = list;
		}

		internal override void OnListChanged(ListChangedEventArgs e, IList list)
		{
		}
	}
}
