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
	/// Represents the CategoryItemHighlightLayer.
	/// </summary>
	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		#region Member Variables

		/// <summary>
		/// Typed view of the engine layer that is also passed to the base class.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryItemHighlightLayer _CategoryItemHighlightLayerImplementation;
		/// <summary>
		/// The wrapper series is kept because the engine stores only its Implementation.
		/// </summary>
		private Series _targetSeries;
		/// <summary>
		/// Holds a loaded series id until FixupSeriesReferences resolves it.
		/// </summary>
		private Guid _targetSeriesId = Guid.Empty;

		#endregion

		#region Private Properties
		internal Infragistics.Controls.Charts.CategoryItemHighlightLayer Implementation { get { return this._CategoryItemHighlightLayerImplementation; } }

		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="CategoryItemHighlightLayer"/> class.
		/// </summary>
		public CategoryItemHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryItemHighlightLayer()) { }

		internal CategoryItemHighlightLayer(Infragistics.Controls.Charts.CategoryItemHighlightLayer CategoryItemHighlightLayerImpl)
			: base(CategoryItemHighlightLayerImpl)
		{
			this._CategoryItemHighlightLayerImplementation = CategoryItemHighlightLayerImpl;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the values to programmatic defaults.
		/// </summary>
		public void Reset()
		{
			// The series link is cleared last, and TargetSeriesId's stored field with it.
			this.ResetUseInterpolation();
			this.ResetHighlightType();
			this.ResetBandHighlightWidth();
			this.ResetSkipUnknownValues();
			this.ResetInternal();
		}

		#endregion // Public Methods

		#region Public Properties

		#region UseInterpolation
		/// <summary>
		/// Gets or sets a value indicating whether the highlight layer interpolates missing data values.
		/// </summary>
		/// <returns>True if the highlight layer interpolates missing data values; otherwise, false. The default value is false.</returns>
		[LocalizedDescription("CategoryItemHighlightLayer_UseInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.UseInterpolation;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Returns whether the UseInterpolation property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the UseInterpolation property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			// Persisted only when true; false is the default.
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

		#region HighlightType
		/// <summary>
		/// Gets or sets the CategoryItemHighlightType.
		/// </summary>
		/// <returns>The CategoryItemHighlightType. The default value is Auto.</returns>
		[LocalizedDescription("CategoryItemHighlightLayer_HighlightType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Win.DataVisualization.CategoryItemHighlightType HighlightType
		{
			get
			{
				// The wrapper and engine enums are converted by casting, so their underlying
				// values must match member for member.
				return (Infragistics.Win.DataVisualization.CategoryItemHighlightType)this._CategoryItemHighlightLayerImplementation.HighlightType;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.HighlightType = (Infragistics.Controls.Charts.CategoryItemHighlightType)value;
			}
		}

		/// <summary>
		/// Returns whether the HighlightType property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the HighlightType property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeHighlightType()
		{
			// Auto is the default; this must agree with ResetHighlightType.
			return this.HighlightType != CategoryItemHighlightType.Auto;
		}

		/// <summary>
		/// Resets the 'HighlightType' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighlightType()
		{
			this.HighlightType = CategoryItemHighlightType.Auto;
		}
		#endregion // HighlightType

		#region BandHighlightWidth
		/// <summary>
		/// Gets or sets the width of the highlighted band.
		/// </summary>
		/// <returns>A double value representing the width in pixels of the band that is highlighted. The default value is 10.</returns>
		[LocalizedDescription("CategoryItemHighlightLayer_BandHighlightWidth_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double BandHighlightWidth
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.BandHighlightWidth;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.BandHighlightWidth = value;
			}
		}

		/// <summary>
		/// Returns whether the BandHighlightWidth property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the BandHighlightWidth property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeBandHighlightWidth()
		{
			// 10.0 is the default width, matching ResetBandHighlightWidth.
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

		#region SkipUnknownValues
		/// <summary>
		/// Gets or sets a value that determines whether unknown values are skipped.
		/// </summary>
		/// <returns>Returns true if unknown values are skipped, false if unknown values are treated as zero.</returns>
		[LocalizedDescription("CategoryItemHighlightLayer_SkipUnknownValues_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool SkipUnknownValues
		{
			get
			{
				return this._CategoryItemHighlightLayerImplementation.SkipUnknownValues;
			}
			set
			{
				this._CategoryItemHighlightLayerImplementation.SkipUnknownValues = value;
			}
		}

		/// <summary>
		/// Returns whether the SkipUnknownValues property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the SkipUnknownValues property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeSkipUnknownValues()
		{
			// The default is true here, so this is persisted only when unknown values are not
			// skipped.
			return !this.SkipUnknownValues;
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

		#region TargetSeries
		/// <summary>
		/// Gets or sets the series that the highlight layer uses for tracking values.
		/// </summary>
		[LocalizedDescription("CategoryItemHighlightLayer_TargetSeries_Property")]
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
				// The wrapper series and the engine's series are always set together.
				this._targetSeries = value;

				if (this._targetSeries == null)
				{
					this._CategoryItemHighlightLayerImplementation.TargetSeries = null;
					this._targetSeriesId = Guid.Empty;
				}
				else
				{
					this._CategoryItemHighlightLayerImplementation.TargetSeries = this._targetSeries.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns whether the TargetSeries property should be serialized in code.
		/// </summary>
		/// <returns>Returns true if the TargetSeries property should be persisted in code, otherwise false.</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			// Hidden from designer serialization; the link is persisted through TargetSeriesId.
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
				// An assigned series' own Id wins over the stored field, so the saved id tracks
				// the current series.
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
			// Guid.Empty means no series is linked, so nothing is written.
			return !object.Equals(this.TargetSeriesId, Guid.Empty);
		}
		#endregion // TargetSeriesId

		#endregion // Public Properties

		#region Internal Methods

		/// <summary>
		/// After loading, replaces the saved id with the matching series from the collection.
		/// Nothing changes when no id was saved.
		/// </summary>
		internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
			if (this.ShouldSerializeTargetSeriesId())
			{
				// Whatever SeriesFromId returns is assigned directly, including when no series
				// matches.
				this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
			}
		}

		/// <summary>
		/// Reacts only to the "TargetSeries" name.
		/// </summary>
		internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
			if (propName == "TargetSeries")
			{
				this.TargetSeries = result;

				// When setId is true, result must not be null, since its Id is read.
				if (setId)
				{
					this.TargetSeriesId = result.Id;
				}
			}
		}
		#endregion // Internal Methods

		#region Private Methods

		private void ResetInternal()
		{
			this.ResetTargetSeries();
		}

		#endregion
	}
}
