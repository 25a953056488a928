using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;

using Infragistics;
using Infragistics.Controls.Charts;

using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using Infragistics.Win.DataVisualization.Design;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the CategoryToolTipLayer.
	/// </summary>
	public class CategoryToolTipLayer : AnnotationLayer
	{
		#region Member Variables

		/// <summary>
		/// Typed view of the engine tooltip layer that is also passed to the base class.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryToolTipLayer _CategoryToolTipLayerImplementation;
		/// <summary>
		/// Any Axis type is accepted, unlike the category-highlight layer, which needs a
		/// CategoryAxisBase.
		/// </summary>
		private Axis _targetAxis;

		#endregion

		#region Private Properties
		internal Infragistics.Controls.Charts.CategoryToolTipLayer Implementation { get { return this._CategoryToolTipLayerImplementation; } }

		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="CategoryToolTipLayer"/> class.
		/// </summary>
		public CategoryToolTipLayer()
			: this(new Infragistics.Controls.Charts.CategoryToolTipLayer()) { }

		/// <summary>
		/// Holds a loaded axis id until FixupAxisReferences resolves it.
		/// </summary>
		private Guid _targetAxisId = Guid.Empty;
		internal CategoryToolTipLayer(Infragistics.Controls.Charts.CategoryToolTipLayer CategoryToolTipLayerImpl)
			: base(CategoryToolTipLayerImpl)
		{
			this._CategoryToolTipLayerImplementation = CategoryToolTipLayerImpl;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the values to programmatic defaults.
		/// </summary>
		public void Reset()
		{
			// The axis link is cleared last through ResetInternal, which clears the stored id
			// too.
			this.ResetUseInterpolation();
			this.ResetInternal();
		}

		#endregion // Public Methods

		#region Public Properties

		#region IsDefaultTooltipBehaviorDisabled
		/// <summary>
		/// Gets whether the default tooltip behavior for this layer is disabled.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDefaultTooltipBehaviorDisabled
		{
			get
			{
				// Read-only; the value comes only from the engine layer.
				return this._CategoryToolTipLayerImplementation.IsDefaultTooltipBehaviorDisabled;
			}
		}
		#endregion IsDefaultTooltipBehaviorDisabled

		#region UseInterpolation
		/// <summary>
		/// Gets or sets a value indicating whether the layer should use interpolation to provide tooltip
		/// content.
		/// </summary>
		/// <remarks>
		/// When UseInterpolation is false, the layer will display the data from the data source that is
		/// nearest data on the X axis from the target axis at the cursor's position.
		/// When UseInterpolation is true, the layer will interpolate the data for the point at the target axis
		/// that corresponds to the cursor's position.
		/// </remarks>
		[LocalizedDescription("CategoryToolTipLayer_UseInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryToolTipLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryToolTipLayerImplementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Returns whether the UseInterpolation property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseInterpolation property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			// Persisted only when true, because false is the reset value.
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

		#region TargetAxis
		/// <summary>
		/// Gets or sets which axis the CategoryToolTipLayer uses to track the cursor position.
		/// </summary>
		/// <returns>An <see cref="Axis"/> object representing the targeted axis.</returns>
		[LocalizedDescription("CategoryToolTipLayer_TargetAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
				typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Axis TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				// The wrapper field and the engine's axis are updated together and stay
				// consistent.
				this._targetAxis = value;
				if (this._targetAxis == null)
				{
					this._CategoryToolTipLayerImplementation.TargetAxis = null;
					this._targetAxisId = Guid.Empty;
				}
				else
				{
					this._CategoryToolTipLayerImplementation.TargetAxis = this._targetAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns whether the TargetAxis property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the TargetAxis property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeTargetAxis()
		{
			// Not written by the designer; TargetAxisId carries the link instead.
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
		/// Gets or sets which axis the  <see cref="CategoryToolTipLayer"/> will use to reference and set the categories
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
			get
			{
				// A live axis' Id takes precedence over the stored field.
				if (this.TargetAxis != null)
				{
					return this.TargetAxis.Id;
				}

				return this._targetAxisId;
			}
			set
			{
				this._targetAxisId = value;
			}
		}

		/// <summary>
		/// Returns whether the 'TargetAxisId' property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the 'TargetAxisId' property should be persisted in code, otherwise false.</returns>
		protected internal bool ShouldSerializeTargetAxisId()
		{
			// Guid.Empty means no axis is linked.
			return !object.Equals(this.TargetAxisId, Guid.Empty);
		}

		#endregion // TargetAxisId

		#endregion // Public Properties

		#region Internal Methods

		/// <summary>
		/// Resolves the saved id to an axis. Any Axis type is accepted, so no type cast is needed.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (this.ShouldSerializeTargetAxisId())
			{
				axis = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
				this.TargetAxis = axis;
			}
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			// Only the "TargetAxis" name is handled.
			if (propName == "TargetAxis")
			{
				this.TargetAxis = result;

				// When setId is true, result must be non-null.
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
