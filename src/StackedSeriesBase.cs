/*
 * Wraps an engine stacked series and gives it a collection of fragment series plus the stacking
 * options. The constructor, through OnCreateStackedSeriesBase, builds the StackedSeriesCollection
 * over the engine object, subscribes to its changes and links the engine back to this wrapper.
 * Each fragment added later takes on the engine's legend item factory. SeriesCreated is a bridge:
 * engine notifications are rewrapped in the public event args and raised with this wrapper as
 * sender.
 */
using System.ComponentModel;
using System.Collections.Specialized;
using Infragistics.Portable.Charts.VisualData;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.DataVisualization
{
	public class StackedSeriesBase : CategorySeries
	{
		private global::Infragistics.Controls.Charts.StackedSeriesBase _StackedSeriesBaseImplementation;

		private StackedSeriesCreatedEventHandler _stackedSeriesCreated;

		internal global::Infragistics.Controls.Charts.StackedSeriesBase Implementation
		{
			get
			{
				return this._StackedSeriesBaseImplementation;
			}
		}

		internal StackedSeriesBase(global::Infragistics.Controls.Charts.StackedSeriesBase StackedSeriesBaseImpl)
			: base(StackedSeriesBaseImpl)
		{
			this._StackedSeriesBaseImplementation = StackedSeriesBaseImpl;
			// Must come after the field assignment, because OnCreateStackedSeriesBase reads
			// Implementation.
			this.OnCreateStackedSeriesBase();
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedSeriesBase_AutoGenerateSeries_Property")]
		public bool AutoGenerateSeries
		{
			get
			{
				return this._StackedSeriesBaseImplementation.AutoGenerateSeries;
			}
			set
			{
				this._StackedSeriesBaseImplementation.AutoGenerateSeries = value;
			}
		}

		/// <summary>
		/// False is the default, so the flag is serialized exactly when it is true;
		/// ReverseLegendOrder follows the same rule.
		/// </summary>
		protected bool ShouldSerializeAutoGenerateSeries()
		{
			return this.AutoGenerateSeries;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoGenerateSeries()
		{
			this.AutoGenerateSeries = false;
		}

		[LocalizedDescription("StackedSeriesBase_ReverseLegendOrder_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ReverseLegendOrder
		{
			get
			{
				return this._StackedSeriesBaseImplementation.ReverseLegendOrder;
			}
			set
			{
				this._StackedSeriesBaseImplementation.ReverseLegendOrder = value;
			}
		}

		protected bool ShouldSerializeReverseLegendOrder()
		{
			return this.ReverseLegendOrder;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetReverseLegendOrder()
		{
			this.ReverseLegendOrder = false;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsStacked
		{
			get
			{
				return this._StackedSeriesBaseImplementation.IsStacked;
			}
		}

		public SeriesVisualData ExportVisualData()
		{
			return this._StackedSeriesBaseImplementation.ExportVisualData();
		}

		public void SimulateHover(Point point)
		{
			this._StackedSeriesBaseImplementation.SimulateHover(DVAPIConverters.ConvertPoint(point));
		}

		public bool ScrollIntoView(object item)
		{
			return this._StackedSeriesBaseImplementation.ScrollIntoView(item);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("StackedSeriesBase_Series_Property")]
		[LocalizedCategory("LC_Collection")]
		public StackedSeriesCollection Series { get; internal set; }

		/// <summary>
		/// A missing or empty collection is not serialized. ResetSeries empties the existing
		/// collection instead of replacing it, so the CollectionChanged subscription stays in
		/// place.
		/// </summary>
		protected bool ShouldSerializeSeries()
		{
			return this.Series != null && this.Series.Count > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSeries()
		{
			if (this.Series != null)
			{
				this.Series.Clear();
			}
		}

		private void OnCreateStackedSeriesBase()
		{
			this.Series = new StackedSeriesCollection(this.Implementation);
			this.Series.CollectionChanged += this.Series_CollectionChanged;
			this.Implementation.ExternalObject = this;
		}

		/// <summary>
		/// Only additions are handled: the foreach casts each new item to StackedFragmentSeries and
		/// gives it the parent engine's CreateLegendItemContent, so fragments build legend items
		/// the same way as the series that holds them. Events whose NewItems is null, such as
		/// removals, change nothing.
		/// </summary>
		private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (StackedFragmentSeries fragment in e.NewItems)
				{
					fragment.Implementation.CreateLegendItemContent = this.Implementation.CreateLegendItemContent;
				}
			}
		}

		private void ResetInternal()
		{
			this.ResetSeries();
		}

		/// <summary>
		/// Turns both flags off, then clears the fragment collection.
		/// </summary>
		public void Reset()
		{
			this.ResetAutoGenerateSeries();
			this.ResetReverseLegendOrder();
			this.ResetInternal();
		}

		[LocalizedDescription("StackedSeriesBase_SeriesCreated_Event")]
		public event StackedSeriesCreatedEventHandler SeriesCreated
		{
			// The engine event is wired when handlers exist and unhooked when the last one is
			// removed. It is unhooked before each hook, so the engine holds
			// RaiseStackedSeriesCreated once.
			add
			{
				this._stackedSeriesCreated += value;
				if (this._stackedSeriesCreated != null)
				{
					this.Implementation.SeriesCreated -= this.RaiseStackedSeriesCreated;
					this.Implementation.SeriesCreated += this.RaiseStackedSeriesCreated;
				}
			}
			remove
			{
				this._stackedSeriesCreated -= value;
				if (this._stackedSeriesCreated == null)
				{
					this.Implementation.SeriesCreated -= this.RaiseStackedSeriesCreated;
				}
			}
		}

		/// <summary>
		/// Builds the public args from the engine args and raises the event with this wrapper as
		/// sender instead of the engine's sender; the null check keeps a call with no handlers from
		/// throwing.
		/// </summary>
		private void RaiseStackedSeriesCreated(object sender, global::Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs args)
		{
			StackedSeriesCreatedEventArgs stackedSeriesCreatedEventArgs = new StackedSeriesCreatedEventArgs(args);
			if (this._stackedSeriesCreated != null)
			{
				this._stackedSeriesCreated(this, stackedSeriesCreatedEventArgs);
			}
		}
	}
}
