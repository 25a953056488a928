using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A doughnut chart control: rings of slices (<see cref="Series"/>) around a hole, over a chart
	/// engine that computes the slices from each series' data and the control's size.
	/// </summary>
	public class UltraDoughnutChart : Control, ISupportInitialize
	{
		#region Members

		private Infragistics.Controls.Charts.XamDoughnutChart _UltraDoughnutChartImplementation;
		private RingSeriesCollection series;
		private bool isInitializing;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="UltraDoughnutChart"/> class.
		/// </summary>
		public UltraDoughnutChart()
		{
			this._UltraDoughnutChartImplementation = new Infragistics.Controls.Charts.XamDoughnutChart();
			// Lets engine objects find their wrapper.
			this._UltraDoughnutChartImplementation.ExternalObject = this;
			this._UltraDoughnutChartImplementation.SliceClick += this.Implementation_SliceClick;
			this._UltraDoughnutChartImplementation.HoleDimensionsChanged += this.Implementation_HoleDimensionsChanged;
			this.series = new RingSeriesCollection(this);
			this.UpdateViewport();
		}

		#endregion Constructor

		#region Events

		/// <summary>
		/// Occurs when the user clicks a slice.
		/// </summary>
		[LocalizedDescription("UltraDoughnutChart_SliceClick_Event")]
		public event EventHandler<DoughnutSliceClickEventArgs> SliceClick;

		/// <summary>
		/// Occurs when the hole's centre or radius changes, as the control is resized.
		/// </summary>
		[LocalizedDescription("UltraDoughnutChart_HoleDimensionsChanged_Event")]
		public event EventHandler<HoleDimensionsChangedEventArgs> HoleDimensionsChanged;

		#endregion Events

		#region Properties

		internal Infragistics.Controls.Charts.XamDoughnutChart Implementation
		{
			get
			{
				return this._UltraDoughnutChartImplementation;
			}
		}

		/// <summary>
		/// Gets the ring series of the chart, innermost first.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("UltraDoughnutChart_Series_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RingSeriesCollection Series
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
		/// Signals that initialization is complete: each series applies its data binding and the
		/// brushes it was given meanwhile.
		/// </summary>
		public void EndInit()
		{
			this.isInitializing = false;
			foreach (RingSeriesBase ringSeries in this.series)
			{
				if (ringSeries != null)
				{
					ringSeries.OnEndInit();
				}
			}
		}

		#endregion ISupportInitialize

		/// <summary>
		/// Raises the <see cref="SliceClick"/> event.
		/// </summary>
		protected virtual void OnSliceClick(DoughnutSliceClickEventArgs e)
		{
			EventHandler<DoughnutSliceClickEventArgs> handler = this.SliceClick;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="HoleDimensionsChanged"/> event.
		/// </summary>
		protected virtual void OnHoleDimensionsChanged(HoleDimensionsChangedEventArgs e)
		{
			EventHandler<HoleDimensionsChangedEventArgs> handler = this.HoleDimensionsChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Hands the click to the engine, which raises SliceClick for the slice under it.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			this._UltraDoughnutChartImplementation.NotifyMouseClick(new Infragistics.Portable.Point(e.X, e.Y));
		}

		/// <summary>
		/// Hands the mouse position to the engine, which shows the tooltip of the slice under it.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			this._UltraDoughnutChartImplementation.NotifyMouseMove(new Infragistics.Portable.Point(e.X, e.Y));
		}

		/// <summary>
		/// Hides the tooltips as the mouse leaves.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this._UltraDoughnutChartImplementation.NotifyMouseLeave();
		}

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
			this._UltraDoughnutChartImplementation.ViewportRect = new Infragistics.Portable.Rect(0, 0, this.Width, this.Height);
		}

		private void Implementation_SliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
		{
			this.OnSliceClick(new DoughnutSliceClickEventArgs(e, this.series));
		}

		private void Implementation_HoleDimensionsChanged(object sender, Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs e)
		{
			this.OnHoleDimensionsChanged(new HoleDimensionsChangedEventArgs(e));
		}

		#endregion Methods
	}
}
