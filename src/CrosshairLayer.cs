using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows;

using Infragistics;
using Infragistics.Controls.Charts;

using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using Infragistics.Win.DataVisualization.Design;
using System.Drawing.Drawing2D;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the CrosshairLayer.
	/// </summary>
	public class CrosshairLayer : AnnotationLayer
	{
	#region Member Variables

		/// <summary>
		/// Typed view of the engine crosshair layer that is also passed to the base class.
		/// </summary>
		private Infragistics.Controls.Charts.CrosshairLayer _CrosshairLayerImplementation;
		/// <summary>
		/// The wrapper series is kept because the engine holds only its Implementation.
		/// </summary>
		private Series _targetSeries;
		/// <summary>
		/// Holds a loaded series id until FixupSeriesReferences resolves it.
		/// </summary>
		private Guid _targetSeriesId = Guid.Empty;

	#endregion // Member Variables

	#region Private Properties
		internal Infragistics.Controls.Charts.CrosshairLayer Implementation { get { return this._CrosshairLayerImplementation; } }

	#endregion // Private Properties

	#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="CrosshairLayer"/> class.
		/// </summary>
		public CrosshairLayer()
			: this(new Infragistics.Controls.Charts.CrosshairLayer()) { }

		internal CrosshairLayer(Infragistics.Controls.Charts.CrosshairLayer CrosshairLayerImpl)
			: base(CrosshairLayerImpl)
		{
			this._CrosshairLayerImplementation = CrosshairLayerImpl;
		}
	#endregion // Constructors

	#region Public Methods

		/// <summary>
		/// Sets the values to programmatic defaults.
		/// </summary>
		public void Reset()
		{
			// The series link is cleared last through ResetInternal, which clears the stored id
			// too.
			this.ResetUseInterpolation();
			this.ResetVerticalLineVisibility();
			this.ResetHorizontalLineVisibility();
			this.ResetSkipUnknownValues();
			this.ResetInternal();
		}

	#endregion // Public Methods

	#region Public Properties

		#region UseInterpolation
		/// <summary>
		/// Gets or sets a value indicating whether the crosshair behavior interpolates missing value data.
		/// </summary>
		/// <returns>True if the crosshair behavior interpolates missing value data; otherwise, false. The default value is true.</returns>
		[LocalizedDescription("CrosshairLayer_UseInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return this._CrosshairLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CrosshairLayerImplementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Returns whether the UseInterpolation property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseInterpolation property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			// The default is true here, unlike the highlight and tooltip layers, so this is
			// persisted only when false. It must match ResetUseInterpolation.
			return(!this.UseInterpolation);
		}

		/// <summary>
		/// Resets the 'UseInterpolation' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = true;
		}
		#endregion // UseInterpolation

		#region VerticalLineVisibility
		/// <summary>
		/// Gets or sets a value that determines whether to display a vertical line over the chart.
		/// </summary>
		/// <returns>A UI Visibility enumeration value. The default value is Visible.</returns>
		[LocalizedDescription("CrosshairLayer_VerticalLineVisibility_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.Visibility VerticalLineVisibility
		{
			get
			{
				return this._CrosshairLayerImplementation.VerticalLineVisibility;
			}
			set
			{
				this._CrosshairLayerImplementation.VerticalLineVisibility = value;
			}
		}

		/// <summary>
		/// Returns whether the VerticalLineVisibility property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the VerticalLineVisibility property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeVerticalLineVisibility()
		{
			// Visible is the default; Collapsed or Hidden is persisted.
			return (this.VerticalLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible);
		}

		/// <summary>
		/// Resets the 'VerticalLineVisibility' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVerticalLineVisibility()
		{
			this.VerticalLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // VerticalLineVisibility

		#region HorizontalLineVisibility
		/// <summary>
		/// Gets or sets a value that determines whether to display a horizontal line over the chart.
		/// </summary>
		/// <returns> A UI Visibility enumeration value. The default value is Visible.</returns>
		[LocalizedDescription("CrosshairLayer_HorizontalLineVisibility_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.Visibility HorizontalLineVisibility
		{
			get
			{
				return this._CrosshairLayerImplementation.HorizontalLineVisibility;
			}
			set
			{
				this._CrosshairLayerImplementation.HorizontalLineVisibility = value;
			}
		}

		/// <summary>
		/// Returns whether the HorizontalLineVisibility property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the HorizontalLineVisibility property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeHorizontalLineVisibility()
		{
			// Same rule as the vertical line: only a non-Visible value is written.
			return (this.HorizontalLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible);
		}

		/// <summary>
		/// Resets the 'HorizontalLineVisibility' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHorizontalLineVisibility()
		{
			this.HorizontalLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // HorizontalLineVisibility

		#region SkipUnknownValues
		/// <summary>
		/// Gets or sets a value that determines whether unknown values are skipped.
		/// </summary>
		/// <returns>True if unknown values are skipped; otherwise, false. The default value is true.</returns>
		[LocalizedDescription("CrosshairLayer_SkipUnknownValues_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool SkipUnknownValues
		{
			get
			{
				return this._CrosshairLayerImplementation.SkipUnknownValues;
			}
			set
			{
				this._CrosshairLayerImplementation.SkipUnknownValues = value;
			}
		}
		
		/// <summary>
		/// Returns whether the SkipUnknownValues property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the SkipUnknownValues property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeSkipUnknownValues()
		{
			// True is the default, so this is persisted only when unknown values are not skipped.
			return (!this.SkipUnknownValues);
		}

		/// <summary>
		/// Resets the 'SkipUnknownValues' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSkipUnknownValues()
		{
			this.SkipUnknownValues = true;
		}
		#endregion // SkipUnknownValues

		#endregion // Public Properties

	#region Private Methods

		private void ResetInternal()
		{
			this.ResetTargetSeries();
		}

	#endregion // Private Methods

		#region TargetSeries
		/// <summary>
		/// Gets or sets the series that the crosshair layer uses for tracking values.
		/// </summary>
		[LocalizedDescription("CrosshairLayer_TargetSeries_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
				typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Series TargetSeries
		{
			get
			{
				return this._targetSeries;
			}
			set
			{
				// The wrapper and engine references are set together.
				this._targetSeries = value;

				if (this._targetSeries == null)
				{
					this._CrosshairLayerImplementation.TargetSeries = null;
					this._targetSeriesId = Guid.Empty;
				}
				else
				{
					this._CrosshairLayerImplementation.TargetSeries = this._targetSeries.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns whether the TargetSeries property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the TargetSeries property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			// Hidden from designer serialization; the link is saved through TargetSeriesId.
			return (this.TargetSeries != null);
		}

		/// <summary>
		/// Resets the TargetSeries property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			this.TargetSeries = null;
		}
		#endregion // TargetSeries

		#region TargetSeriesId

		/// <summary>
		/// Gets or sets the series that the layer is referencing.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid TargetSeriesId
		{
			get
			{
				// The current series' Id takes precedence, so the saved id follows reassignment.
				if (this.TargetSeries != null)
				{
					return this.TargetSeries.Id;
				}

				return _targetSeriesId;
			}
			set
			{
				_targetSeriesId = value;
			}
		}

		/// <summary>
		/// Returns whether the TargetSeriesId property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the TargetSeriesId property should be persisted in code, otherwise false.</returns>
		protected internal bool ShouldSerializeTargetSeriesId()
		{
			// Guid.Empty means no series is linked.
			return !object.Equals(this.TargetSeriesId, Guid.Empty);
		}
		#endregion // TargetSeriesId

		#region Internal Methods

		/// <summary>
		/// Runs after loading to turn the saved id back into a series from the collection.
		/// </summary>
		internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
			if (this.ShouldSerializeTargetSeriesId())
			{
				this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
			}
		}

		internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
			// Reacts only to "TargetSeries".
			if (propName == "TargetSeries")
			{
				this.TargetSeries = result;

				// When setId is true, result must be non-null, since its Id is read.
				if (setId)
				{
					this.TargetSeriesId = result.Id;
				}
			}
		}
		#endregion // Internal Methods
	
	}
}
