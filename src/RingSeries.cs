using System.ComponentModel;
using Infragistics.Collections;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A ring of slices in a doughnut chart, one slice for each item of its data, with the indexes of
	/// its exploded and selected slices.
	/// </summary>
	public class RingSeries : RingSeriesBase
	{
		#region Members

		private Infragistics.Controls.Charts.RingSeries _RingSeriesImplementation;
		private IndexCollection explodedSlices = new IndexCollection();
		private IndexCollection selectedSlices = new IndexCollection();

		#endregion Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="RingSeries"/> class.
		/// </summary>
		public RingSeries()
			: this(new Infragistics.Controls.Charts.RingSeries())
		{
		}

		internal RingSeries(Infragistics.Controls.Charts.RingSeries RingSeriesImpl)
			: base(RingSeriesImpl)
		{
			this._RingSeriesImplementation = RingSeriesImpl;
		}

		#endregion Constructor

		#region Properties

		internal new Infragistics.Controls.Charts.RingSeries Implementation
		{
			get
			{
				return this._RingSeriesImplementation;
			}
		}

		/// <summary>
		/// Gets the indexes of the exploded slices; an index already held is not added again.
		/// </summary>
		/// <remarks>
		/// <p class="body">The slices follow the collection once the series is in a chart.</p>
		/// </remarks>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("RingSeries_ExplodedSlices_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IndexCollection ExplodedSlices
		{
			get
			{
				return this.explodedSlices;
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeExplodedSlices()
		{
			return this.explodedSlices.Count > 0;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExplodedSlices()
		{
			this.explodedSlices.Clear();
		}

		/// <summary>
		/// Gets the indexes of the selected slices; an index already held is not added again.
		/// </summary>
		/// <remarks>
		/// <p class="body">The slices follow the collection once the series is in a chart.</p>
		/// </remarks>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("RingSeries_SelectedSlices_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IndexCollection SelectedSlices
		{
			get
			{
				return this.selectedSlices;
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeSelectedSlices()
		{
			return this.selectedSlices.Count > 0;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSelectedSlices()
		{
			this.selectedSlices.Clear();
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Hands the exploded and selected slice indexes to the engine series, which follows their
		/// changes from then on.
		/// </summary>
		protected internal override void SynchronizeCollections()
		{
			this.Implementation.ExplodedSlices = this.explodedSlices;
			this.Implementation.SelectedSlices = this.selectedSlices;
		}

		#endregion Methods
	}
}
