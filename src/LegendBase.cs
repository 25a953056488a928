using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A legend that lists one item for each slice of the ring series it is assigned to (see
	/// <see cref="RingSeriesBase.Legend"/>), each with the slice's legend label and fill.
	/// </summary>
	public class LegendBase
	{
		#region Members

		private Infragistics.Controls.Charts.Legend _LegendImplementation;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="LegendBase"/> class.
		/// </summary>
		public LegendBase()
			: this(new Infragistics.Controls.Charts.Legend())
		{
		}

		internal LegendBase(Infragistics.Controls.Charts.Legend LegendBaseImpl)
		{
			this._LegendImplementation = LegendBaseImpl;
			// Lets the series find this wrapper from the engine's legend.
			this._LegendImplementation.ExternalObject = this;
		}

		#endregion Constructor

		#region Properties

		internal Infragistics.Controls.Charts.Legend Implementation
		{
			get
			{
				return this._LegendImplementation;
			}
		}

		/// <summary>
		/// Gets or sets whether the legend lists its items. A hidden legend holds none; shown again,
		/// it lists the slices as they are then.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LegendBase_Visible_Property")]
		public bool Visible
		{
			get
			{
				return this._LegendImplementation.Visible;
			}
			set
			{
				this._LegendImplementation.Visible = value;
			}
		}

		/// <summary>
		/// Determines if property needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeVisible()
		{
			return this.Visible == false;
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVisible()
		{
			this.Visible = true;
		}

		/// <summary>
		/// Gets the legend's items: one control a slice, showing its legend label beside a badge in
		/// the slice's fill.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList<LegendItemContent> Items
		{
			get
			{
				return new ReadOnlyCollection<LegendItemContent>(this._LegendImplementation.Items.Select(i => i.Content).OfType<LegendItemContent>().ToList());
			}
		}

		#endregion Properties
	}
}
