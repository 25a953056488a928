using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class of the data chart's series and layers. It holds the series' data source and
	/// the id by which other series and layers refer to it.
	/// </summary>
	public abstract class Series
	{
		#region Members

		private Infragistics.Controls.Charts.Series _SeriesImplementation;
		private Guid _id = Guid.NewGuid();
		private BoundListManager boundListManager;
		private bool isDataBound;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.Series Implementation
		{
			get
			{
				return this._SeriesImplementation;
			}
		}

		internal BoundListManager BoundListManager
		{
			get
			{
				if (boundListManager == null)
				{
					boundListManager = new BoundListManager(new SeriesBoundListOwner(this));
				}
				return boundListManager;
			}
		}

		/// <summary>
		/// Gets or sets the identifier by which layers refer to this series when saved.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		#region DataSource

		/// <summary>
		/// Gets or sets the items of the series: a list, or a DataTable, DataSet or IBindingList
		/// with <see cref="DataMember"/>.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[AttributeProvider(typeof(IListSource))]
		[LocalizedDescription("Series_DataSource_Property")]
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
			return boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			if (isDataBound)
			{
				this.BoundListManager.ResetDataSource();
			}
			this.Implementation.ItemsSource = null;
		}

		#endregion DataSource

		#region DataMember

		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedDescription("Series_DataMember_Property")]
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
			return boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if (isDataBound)
			{
				this.BoundListManager.ResetDataMember();
			}
		}

		#endregion DataMember

		#endregion Properties

		#region Constructor

		internal Series(Infragistics.Controls.Charts.Series SeriesImpl)
		{
			this._SeriesImplementation = SeriesImpl;
			// Lets engine objects find their wrapper.
			this._SeriesImplementation.ExternalObject = this;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Sets the data source and data member of the series together.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.SetDataBindingHelper(dataSource, dataMember, false);
		}

		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			if (dataSource is IListSource || dataSource is IBindingList || !string.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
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
		/// Runs when the chart that holds the series ends its initialization; a binding made while
		/// the chart initialised is applied now.
		/// </summary>
		internal virtual void OnEndInit()
		{
			if (isDataBound)
			{
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
			}
		}

		/// <summary>
		/// Turns saved axis ids back into axes of the chart.
		/// </summary>
		internal virtual void FixupAxisReferences(AxesCollection axes)
		{
		}

		/// <summary>
		/// Turns saved series ids back into series of the chart.
		/// </summary>
		internal virtual void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
		}

		/// <summary>
		/// Sets the axis property of the given name, and its id when setId is true.
		/// </summary>
		internal virtual void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
		}

		/// <summary>
		/// Sets the series property of the given name, and its id when setId is true.
		/// </summary>
		internal virtual void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
		}

		/// <summary>
		/// The axis of the chart with the given id; the current axis when none has it.
		/// </summary>
		internal static Axis AxisFromId(AxesCollection axes, Guid id, Axis current)
		{
			return axes.FirstOrDefault(a => a != null && a.Id == id) ?? current;
		}

		/// <summary>
		/// The series of the chart with the given id, or null.
		/// </summary>
		internal static Series SeriesFromId(SeriesCollection seriesCollection, Guid id)
		{
			return seriesCollection.FirstOrDefault(s => s != null && s.Id == id);
		}

		#endregion Methods
	}
}
