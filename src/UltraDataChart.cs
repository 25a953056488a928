using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A data chart control: axes and series (and annotation layers) over a chart engine that
	/// computes from the series' data, the axes and the control's size.
	/// </summary>
	public class UltraDataChart : Control, ISupportInitialize
	{
		#region Members

		private Infragistics.Controls.Charts.XamDataChart _UltraDataChartImplementation;
		private AxesCollection axes;
		private SeriesCollection series;
		private bool isInitializing;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="UltraDataChart"/> class.
		/// </summary>
		public UltraDataChart()
		{
			this._UltraDataChartImplementation = new Infragistics.Controls.Charts.XamDataChart();
			// Lets engine objects find their wrapper.
			this._UltraDataChartImplementation.ExternalObject = this;
			this.axes = new AxesCollection(this._UltraDataChartImplementation);
			this.series = new SeriesCollection(this._UltraDataChartImplementation);
			this.UpdateViewport();
		}

		#endregion Constructor

		#region Properties

		internal Infragistics.Controls.Charts.XamDataChart Implementation
		{
			get
			{
				return this._UltraDataChartImplementation;
			}
		}

		/// <summary>
		/// Gets the axes of the chart.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("UltraDataChart_Axes_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxesCollection Axes
		{
			get
			{
				return this.axes;
			}
		}

		protected bool ShouldSerializeAxes()
		{
			return this.Axes.Count > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxes()
		{
			this.Axes.Clear();
		}

		/// <summary>
		/// Gets the series and annotation layers of the chart.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("UltraDataChart_Series_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesCollection Series
		{
			get
			{
				return this.series;
			}
		}

		protected bool ShouldSerializeSeries()
		{
			return this.Series.Count > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSeries()
		{
			this.Series.Clear();
		}

		/// <summary>
		/// Gets whether the chart is between <see cref="BeginInit"/> and <see cref="EndInit"/>.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsInitializing
		{
			get
			{
				return this.isInitializing;
			}
		}

		#endregion Properties

		#region Methods

		#region ISupportInitialize

		/// <summary>
		/// Signals that initialization (such as loading designer code) starts.
		/// </summary>
		public void BeginInit()
		{
			this.isInitializing = true;
		}

		/// <summary>
		/// Signals that initialization is complete: bindings made meanwhile are applied, and the
		/// axes and series that series and layers saved by id are looked up.
		/// </summary>
		public void EndInit()
		{
			this.isInitializing = false;
			foreach (Axis axis in this.Axes)
			{
				if (axis != null)
				{
					axis.OnEndInit();
				}
			}
			foreach (Series series in this.Series)
			{
				if (series != null)
				{
					series.OnEndInit();
					series.FixupAxisReferences(this.Axes);
					series.FixupSeriesReferences(this.Series);
				}
			}
		}

		#endregion ISupportInitialize

		/// <summary>
		/// Keeps the engine's viewport at the control's size.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			this.UpdateViewport();
		}

		private void UpdateViewport()
		{
			this._UltraDataChartImplementation.ViewportRect = new Infragistics.Portable.Rect(0, 0, this.Width, this.Height);
		}

		#endregion Methods
	}
}
