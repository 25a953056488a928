using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows;

using Infragistics;
using Infragistics.Controls.Charts;

using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using Infragistics.Win.DataVisualization.Design;
using System.Drawing.Drawing2D;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the CategoryHighlightLayer.
	/// </summary>
	public class CategoryHighlightLayer : AnnotationLayer
	{
		#region Member Variables

		/// <summary>
		/// Typed view of the same engine layer passed to the base class, kept to reach the
		/// category-highlight settings.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryHighlightLayer _CategoryHighlightLayerImplementation;
		/// <summary>
		/// The wrapper axis is kept here because the engine holds only the axis Implementation, and
		/// the getter has to return the wrapper.
		/// </summary>
		private CategoryAxisBase _targetAxis;
		/// <summary>
		/// Holds an axis id from loading until FixupAxisReferences can resolve it to a live axis.
		/// </summary>
		private Guid _targetAxisId = Guid.Empty;

		#endregion

		#region Private Properties
		internal Infragistics.Controls.Charts.CategoryHighlightLayer Implementation { get { return this._CategoryHighlightLayerImplementation; } }

		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="CategoryHighlightLayer"/> class.
		/// </summary>
		public CategoryHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryHighlightLayer()) { }

		internal CategoryHighlightLayer(Infragistics.Controls.Charts.CategoryHighlightLayer CategoryHighlightLayerImpl)
			: base(CategoryHighlightLayerImpl)
		{
			this._CategoryHighlightLayerImplementation = CategoryHighlightLayerImpl;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the values to programmatic defaults.
		/// </summary>
		public void Reset()
		{
			// TargetAxis is reset last, through ResetInternal; clearing it clears the id stored
			// for TargetAxisId too.
			this.ResetUseInterpolation();
			this.ResetBandHighlightWidth();
			this.ResetInternal();
		}

		#endregion // Public Methods

		#region Public Properties

		#region UseInterpolation
		/// <summary>
		/// Gets or sets a value indicating whether the highlight layer interpolates missing data values.
		/// </summary>
		/// <returns>True if the highlight layer interpolates missing data values; otherwise, false. The default value is false.</returns>
		[LocalizedDescription("CategoryHighlightLayer_UseInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryHighlightLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryHighlightLayerImplementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Returns whether the UseInterpolation property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseInterpolation property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			return this.UseInterpolation;
		}

		/// <summary>
		/// Resets the 'UseInterpolation' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = false;
		}
		#endregion // UseInterpolation

		#region BandHighlightWidth
		/// <summary>
		/// Gets or sets the width of the highlighted band.
		/// </summary>
		/// <returns>A double value representing the width in pixels of the band that is highlighted. The default value is 10.</returns>
		[LocalizedDescription("CategoryHighlightLayer_BandHighlightWidth_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double BandHighlightWidth
		{
			get
			{
				return this._CategoryHighlightLayerImplementation.BandHighlightWidth;
			}
			set
			{
				this._CategoryHighlightLayerImplementation.BandHighlightWidth = value;
			}
		}

		/// <summary>
		/// Returns whether the BandHighlightWidth property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the BandHighlightWidth property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeBandHighlightWidth()
		{
			// 10.0 is the default width; it must match the value ResetBandHighlightWidth restores.
			return BandHighlightWidth != 10.0;
		}

		/// <summary>
		/// Resets the 'BandHighlightWidth' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBandHighlightWidth()
		{
			this.BandHighlightWidth = 10.0;
		}
		#endregion // BandHighlightWidth

		#region TargetAxis
		/// <summary>
		/// Gets or sets which CategoryAxis the CategoryHighlightLayer uses to reference and set categories.
		/// </summary>
		/// <returns>A <see cref="CategoryAxisBase"/> object representing the CategoryAxis. The default value is null.</returns>
		[LocalizedDescription("CategoryHighlightLayer_TargetAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CategoryAxisBase TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				// The wrapper field and the engine's axis are always set together, so both stay
				// null or both point to the same axis.
				this._targetAxis = value;

				if (this._targetAxis == null)
				{
					this._CategoryHighlightLayerImplementation.TargetAxis = null;
					this._targetAxisId = Guid.Empty;
				}
				else
				{
					this._CategoryHighlightLayerImplementation.TargetAxis = this._targetAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns whether the TargetAxis property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the TargetAxis property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeTargetAxis()
		{
			// Never written by the designer, which hides it; the link is saved through
			// TargetAxisId.
			return (this.TargetAxis != null);
		}

		/// <summary>
		/// Resets the TargetAxis property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetAxis()
		{
			this.TargetAxis = null;
		}
		#endregion // TargetAxis

		#region TargetAxisId
		/// <summary>
		/// Gets or sets which axis the  <see cref="CategoryHighlightLayer"/> will use to reference and set the categories
		/// by id.
		/// </summary>
		/// <remarks>
		/// The purpose of this property is to allow a workspace to include a layer that 
		/// refers to an axis that belongs to a series that's also included in the workspace.
		/// In other words, this can persist a reference to an axis which isn't otherwise 
		/// accessible to a workspace, since you can't access axes from outside the series.
		/// </remarks>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid TargetAxisId
		{
			// A live axis takes precedence, so the saved id follows whichever axis is assigned
			// now. The stored field is only read while no axis is set.
			get
			{
				if (this.TargetAxis != null)
				{
					return this.TargetAxis.Id;
				}

				return this._targetAxisId;
			}
			set
			{
				// Only the fallback field is written; this does not change TargetAxis.
				this._targetAxisId = value;
			}
		}

		
		/// <summary>
		/// Returns whether the 'TargetAxisId' property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the 'TargetAxisId' property should be persisted in code, otherwise false.</returns>
		protected internal bool ShouldSerializeTargetAxisId()
		{
			// Guid.Empty means no axis link, so nothing is written for an unlinked layer.
			return !object.Equals(this.TargetAxisId, Guid.Empty);
		}
		#endregion // TargetAxisId

		#endregion // Public Properties

		#region Internal Methods

		/// <summary>
		/// Resolves the id saved on load into an axis from the collection. An axis that is not a
		/// CategoryAxisBase becomes null through the as cast.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			// Without an id, any existing TargetAxis is left as it is.
			if (this.ShouldSerializeTargetAxisId())
			{
				axis = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
				this.TargetAxis = axis as CategoryAxisBase;
			}
		}

		/// <summary>
		/// Only the "TargetAxis" name is handled; other names are ignored.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "TargetAxis")
			{
				this.TargetAxis = result as CategoryAxisBase;

				// When setId is true, result must be non-null, because its Id is read.
				if (setId)
				{
					this.TargetAxisId = result.Id;
				}
			}
		}
		#endregion // Internal Methods

		#region Private Methods

		private void ResetInternal()
		{
			this.ResetTargetAxis();
		}

		#endregion
	}
}
