using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Shared;
using System;
using Infragistics.Win.DataVisualization;
namespace Infragistics.Win.DataVisualization
{
	/// <summary>A layer that generates tooltip content for a specified <see cref="Series"/>. </summary>
	/// <remarks>
	/// <para class="body">
	/// A tooltip layer is a type of <see cref="AnnotationLayer"/> that has little visual content of its own, but controls the display
	/// of tooltips for one or more <see cref="Series"/>.
	/// </para>
	/// </remarks>
	public class ItemToolTipLayer : AnnotationLayer
	{

		#region Members
		private Infragistics.Controls.Charts.ItemToolTipLayer _ItemToolTipLayerImplementation;
		private Series _targetSeries;
		#endregion // Members
		/// <summary>
		/// Holds the id read back by designer serialization until FixupSeriesReferences can resolve
		/// it to a Series, because TargetSeries itself is hidden from serialization.
		/// </summary>
		private System.Guid _targetSeriesId = System.Guid.Empty;

		#region Constructor



		/// <summary>
		/// Initializes a new instance of the <see cref="ItemToolTipLayer" /> class.
		/// </summary>
		public ItemToolTipLayer() : this(new Infragistics.Controls.Charts.ItemToolTipLayer()) { }


		/// <summary>
		/// Passes the same implementation object to the base class and keeps a typed reference
		/// here, so the properties below reach it without casting.
		/// </summary>
		internal ItemToolTipLayer(Infragistics.Controls.Charts.ItemToolTipLayer ItemToolTipLayerImpl)
            : base(ItemToolTipLayerImpl)
		{
			_ItemToolTipLayerImplementation = ItemToolTipLayerImpl;
		}

		#endregion // Constructor

		/// <summary>
		/// Resets this instance.
		/// </summary>
		public void Reset()
		{
			// Each reset restores the value that its ShouldSerialize method treats as default:
			// UseInterpolation false, SkipUnknownValues true, TargetSeries null.
			ResetUseInterpolation();
			ResetSkipUnknownValues();
			this.ResetInternal();
		}
		#region IsDefaultTooltipBehaviorDisabled

		/// <summary>
		///  Returns true if the default tooltip is overriden by the AnnotationLayerToolTip
		/// </summary>
		/// <value>
		///  Returns true if the default tooltip is overriden by the AnnotationLayerToolTip
		/// </value>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public bool IsDefaultTooltipBehaviorDisabled
		{
			get
			{
				return _ItemToolTipLayerImplementation.IsDefaultTooltipBehaviorDisabled;
			}
		}
		#endregion //IsDefaultTooltipBehaviorDisabled


		#region UseInterpolation
		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="AnnotationLayer"/> can look at targeted data points to interpolate the tooltip display grid off grid.
		/// </summary>
		/// <value>
		/// True if the <see cref="AnnotationLayer"/> can look at targeted data points to interpolate the tooltip display grid off grid.
		/// </value>
		[LocalizedDescription("ItemToolTipLayer_UseInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseInterpolation
		{
			get
			{
				return _ItemToolTipLayerImplementation.UseInterpolation;
			}

			set
			{
				_ItemToolTipLayerImplementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Used to determine if the UseInterpolation property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			// UseInterpolation defaults to false, so only true is written out.
			return this.UseInterpolation;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = false;
		}
		#endregion //UseInterpolation
		#region SkipUnknownValues
		/// <summary>
		/// Marks whether to skip monitoring points targeted at unknown values.
		/// </summary>
		/// <value>
		/// True if points targeted at unknown values are skipped.
		/// </value>
		[LocalizedDescription("ItemToolTipLayer_SkipUnknownValues_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool SkipUnknownValues
		{
			get
			{
				return _ItemToolTipLayerImplementation.SkipUnknownValues;
			}

			set
			{
				_ItemToolTipLayerImplementation.SkipUnknownValues = value;
			}
		}

		/// <summary>
		/// Used to determine if the SkipUnknownValues property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeSkipUnknownValues()
		{
			// SkipUnknownValues defaults to true, so only false is written out.
			return false == this.SkipUnknownValues;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSkipUnknownValues()
		{
			this.SkipUnknownValues = true;
		}
		#endregion //SkipUnknownValues

		#region TargetSeries

		/// <summary>
		/// Gets or sets a reference to the instance of <see cref="Series"/> the <see cref="ItemToolTipLayer"/> is monitoring for tooltip display purposes.
		/// </summary>
		/// <value>A reference to an instance of <see cref="Series"/> to be used as the target.</value>
		[LocalizedDescription("ItemToolTipLayer_TargetSeries_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Series TargetSeries
		{
			get
			{
				return _targetSeries;
			}
			set
			{
				_targetSeries = value;
				if (null == _targetSeries)
				{
					_ItemToolTipLayerImplementation.TargetSeries = null;
					_targetSeriesId = System.Guid.Empty;
				}
				else
				{
					// The wrapper keeps the Series object while the implementation layer gets the
					// inner Implementation, so both must be set together for the target to take
					// effect.
					_ItemToolTipLayerImplementation.TargetSeries = _targetSeries.Implementation;
				}
			}
		}

		/// <summary>
		/// Used to determine if the TargetSeries property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			return this.TargetSeries != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			this.TargetSeries = null;
		}

		/// <summary>
		/// Gets or sets the id of the target series referenced by this ItemToolTipLayer.
		/// </summary>
		/// <value>The id of the target series referenced by this ItemToolTipLayer.</value>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid TargetSeriesId
		{
			get
			{
				// While a series is attached its own Id wins over the stored _targetSeriesId, so
				// the serialized id follows the live series; the stored id is used only before
				// FixupSeriesReferences has resolved it.
				return TargetSeries != null ? TargetSeries.Id : _targetSeriesId;
			}
			set
			{
				_targetSeriesId = value;
			}
		}

		/// <summary>
		/// Used to determine if the TargetSeriesId property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized, false otherwise.</returns>
		protected internal bool ShouldSerializeTargetSeriesId()
		{
			// An empty Guid means no target, so nothing is serialized for it.
			return !object.Equals(TargetSeriesId, System.Guid.Empty);
		}

		internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
			// Only a non-empty stored or derived id triggers a lookup; with an empty id the
			// current TargetSeries is left as it is. Whatever SeriesFromId returns, including
			// null, replaces the target.
			if (this.ShouldSerializeTargetSeriesId())
				this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
		}

		internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
			if (propName == "TargetSeries")
			{
				this.TargetSeries = result;
				// Passing setId as false keeps the stored id unchanged; with true, result is
				// dereferenced, so it must not be null.
				if (setId)
					this.TargetSeriesId = result.Id;
			}
		}
		#endregion //TargetSeries

		private void ResetInternal()
		{
			
			// Clearing TargetSeries clears _targetSeriesId too, so no stale id is serialized.
			this.ResetTargetSeries();
			
		}

		#region Internal Properties Accessor

		/// <summary>
		/// Hides the base Implementation to expose the typed tooltip layer.
		/// </summary>
		internal new Infragistics.Controls.Charts.ItemToolTipLayer Implementation
		{
			get
			{
				return _ItemToolTipLayerImplementation;
			}
		}

		#endregion // Internal Properties Accessor

	}
}
