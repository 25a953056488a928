using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows;

using Infragistics;
using Infragistics.Controls.Charts;

using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using Infragistics.Win.DataVisualization.Design;
using System.Drawing.Drawing2D;

using Point = System.Drawing.Point;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the AnnotationLayer.
	/// </summary>
	public class AnnotationLayer : Series
	{
	#region Member Variables

		/// <summary>
		/// The engine layer this wrapper forwards every setting to; it is set once in the
		/// constructor and never replaced.
		/// </summary>
		private Infragistics.Controls.Charts.AnnotationLayer _AnnotationLayerImplementation;

	#endregion // Member Variables

	#region Private Properties

		internal Infragistics.Controls.Charts.AnnotationLayer Implementation { get { return this._AnnotationLayerImplementation; } }

	#endregion // Private Properties

	#region Constructors

		/// <summary>
		/// Only internal: the wrapper is always built around an existing engine layer, which is
		/// also handed to the Series base.
		/// </summary>
		internal AnnotationLayer(Infragistics.Controls.Charts.AnnotationLayer AnnotationLayerImpl)
			: base (AnnotationLayerImpl)
		{
			this._AnnotationLayerImplementation = AnnotationLayerImpl;
		}

	#endregion // Constructors

	#region Public Methods

		/// <summary>
		/// Sets the values to programmatic defaults.
		/// </summary>
		public void Reset()
		{
			// Resets only the settings declared here; a derived class's Reset hides this one
			// rather than overriding it, so it does not run these.
			this.ResetUseIndex();
			this.ResetUseLegend();
			this.ResetCursorPosition();
			this.ResetIsDefaultCrosshairDisabled();
			this.ResetShouldRenderAsOverlay();
		}

	#endregion // Public Methods

	#region Public Properties

		#region UseIndex
		/// <summary>
		/// Gets or sets a value indicating whether the layer uses axis data indexing.
		/// </summary>
		/// <returns>True if the layer uses axis data indexing; otherwise, false. The default value is false.</returns>
		[LocalizedDescription("AnnotationLayer_UseIndex_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseIndex
		{
			get
			{
				return this._AnnotationLayerImplementation.UseIndex;
			}
			set
			{
				this._AnnotationLayerImplementation.UseIndex = value;
			}
		}

		/// <summary>
		/// Returns whether the UseIndex property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseIndex property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseIndex()
		{
			// Persisted only when true, because false is the value ResetUseIndex restores.
			return this.UseIndex;
		}

		/// <summary>
		/// Resets the UseIndex property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseIndex()
		{
			this.UseIndex = false;
		}
		#endregion // UseIndex

		#region UseLegend
		/// <summary>
		/// Gets or sets a value indicating whether the layer uses the legend.
		/// </summary>
		/// <returns>True if the layer overrides the legend; otherwise, false. The default value is false.</returns>
		[LocalizedDescription("AnnotationLayer_UseLegend_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseLegend
		{
			get
			{
				return this._AnnotationLayerImplementation.UseLegend;
			}
			set
			{
				this._AnnotationLayerImplementation.UseLegend = value;
			}
		}

		/// <summary>
		/// Returns whether the UseLegend property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseLegend property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseLegend()
		{
			return this.UseLegend;
		}

		/// <summary>
		/// Resets the UseLegend property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseLegend()
		{
			this.UseLegend = false;
		}
		#endregion // UseLegend

		#region CursorPosition
		/// <summary>
		/// Gets or sets the current position of the cursor in screen coordinates.
		/// </summary>
		/// <returns>The current position of the cursor. The default value is Undefined.</returns>
		[LocalizedDescription("AnnotationLayer_CursorPosition_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverterAttribute(typeof(Infragistics.Win.DataVisualization.Design.PointConverter))]
		public System.Drawing.Point CursorPosition
		{
			get
			{
				// Converted from the engine's point type on every read, so each get returns a
				// fresh System.Drawing.Point value.
				return DVAPIConverters.ConvertPoint(this._AnnotationLayerImplementation.CursorPosition);
			}
			set
			{
				this._AnnotationLayerImplementation.CursorPosition = DVAPIConverters.ConvertPoint(value);
			}
		}

		/// <summary>
		/// Returns whether the CursorPosition property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the CursorPosition property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeCursorPosition()
		{
			// Point.Empty (0, 0) is treated as the default, so a cursor exactly at the origin is
			// not persisted.
			return this.CursorPosition != System.Drawing.Point.Empty;
		}

		/// <summary>
		/// Resets the CursorPosition property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCursorPosition()
		{
			this.CursorPosition = System.Drawing.Point.Empty;
		}
		#endregion // CursorPosition

		#region IsDefaultCrosshairDisabled
		/// <summary>
		/// Gets or sets a value that indicates whether the layer's default crosshair behavior is disabled.
		/// </summary>
		/// <remarks>
		/// if IsDefaultCrosshairDisabled is set to true, the layer's default behavior will be disabled and overridden.
		/// </remarks>
		[LocalizedDescription("AnnotationLayer_IsDefaultCrosshairDisabled_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool IsDefaultCrosshairDisabled
		{
			get
			{
				return this._AnnotationLayerImplementation.IsDefaultCrosshairDisabled;
			}
			set
			{
				this._AnnotationLayerImplementation.IsDefaultCrosshairDisabled = value;
			}
		}

		/// <summary>
		/// Returns whether the IsDefaultCrosshairDisabled property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the IsDefaultCrosshairDisabled property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeIsDefaultCrosshairDisabled()
		{
			// The default here is true, so this is persisted only when it has been turned off; it
			// must stay in step with ResetIsDefaultCrosshairDisabled.
			return !this.IsDefaultCrosshairDisabled;
		}

		/// <summary>
		/// Resets the IsDefaultCrosshairDisabled property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsDefaultCrosshairDisabled()
		{
			// True is the default for this property, unlike the other boolean settings in this
			// class.
			this.IsDefaultCrosshairDisabled = true;
		}
		#endregion // IsDefaultCrosshairDisabled

		#region IsDefaultCrosshairBehaviorDisabled

		/// <summary>
		/// Integrated features in the chart may wish to tell layers that they shouldn't
		/// draw their own native crosshair behavior, as there's another crosshair behavior taking over.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDefaultCrosshairBehaviorDisabled
		{
			// Read-only and hidden from the designer; the value comes only from the engine layer.
			get
			{
				return this._AnnotationLayerImplementation.IsDefaultCrosshairBehaviorDisabled;
			}
		} // IsDefaultCrosshairBehaviorDisabled

		#endregion // IsDefaultCrosshairBehaviorDisabled

		#region IsIndexed
		/// <summary>
		/// Returns whether this layer is indexed.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsIndexed
		{
			get
			{
				return this._AnnotationLayerImplementation.IsIndexed;
			}
		}
		#endregion // IsIndexed

		#region IsUsableInLegend
		/// <summary>
		/// Gets whether this layer is usable in the legend.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUsableInLegend
		{
			get
			{
				return this._AnnotationLayerImplementation.IsUsableInLegend;
			}
		}
		#endregion // IsUsableInLegend

		#region IsAnnotationLayer
		/// <summary>
		/// Gets whether this layer is an annotation layer.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsAnnotationLayer
		{
			get
			{
				return this._AnnotationLayerImplementation.IsAnnotationLayer;
			}
		}
		#endregion // IsAnnotationLayer

		#region ShouldRenderAsOverlay
		/// <summary>
		/// Gets or sets whether this layer should render as an overlay on the chart.
		/// </summary>
		/// <remarks>
		/// If you are using the AnnotationLayer as an overlay for a chart, set this to true so 
		/// that it will render beneath any indicator layers.
		/// </remarks>
		[LocalizedDescription("AnnotationLayer_ShouldRenderAsOverlay_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ShouldRenderAsOverlay
		{
			get
			{
				return this._AnnotationLayerImplementation.ShouldRenderAsOverlay;
			}
			set
			{
				this._AnnotationLayerImplementation.ShouldRenderAsOverlay = value;
			}
		}

		/// <summary>
		/// Returns whether the ShouldRenderAsOverlay property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the ShouldRenderAsOverlay property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeShouldRenderAsOverlay()
		{
			// Persisted only when true, matching the false value restored by
			// ResetShouldRenderAsOverlay.
			return this.ShouldRenderAsOverlay;
		}

		/// <summary>
		/// Resets the ShouldRenderAsOverlay property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShouldRenderAsOverlay()
		{
			this.ShouldRenderAsOverlay = false;
		}
		#endregion // ShouldRenderAsOverlay

		#endregion // Public Properties
	}
}
