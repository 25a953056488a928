using System;
using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Win.DataVisualization;

using iChartBrush = Infragistics.Controls.Charts.Brush;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a Polar series.
    /// </summary>
    public class PolarBase : MarkerSeries
    {
        #region Private Members

        NumericAngleAxis _angleAxis;
        NumericRadiusAxis _radiusAxis;
        Infragistics.Controls.Charts.PolarBase _PolarBaseImplementation;
        Guid _angleAxisId = Guid.Empty;
        Guid _radiusAxisId = Guid.Empty;
        #endregion

        #region Constructors

		internal PolarBase(Infragistics.Controls.Charts.PolarBase PolarBaseImpl)
			: base(PolarBaseImpl)
        {
            // Every member dereferences this engine object without a null check, so it must not be
            // null.
            _PolarBaseImplementation = PolarBaseImpl;
        }

		#endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public bool IsPolar
        {
            get
            {
                return _PolarBaseImplementation.IsPolar;
            }
        }



        /// <summary>
        /// Gets or sets the AngleAxis for the PolarBase.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_AngleAxis_Property")]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public NumericAngleAxis AngleAxis
        {
            get
            {
                return _angleAxis;
            }
            set
            {
                // Null clears the engine binding and the cached id together, so that a stale id is
                // not resolved again by FixupAxisReferences.
                this._angleAxis = value;
                if (this._angleAxis == null)
                {
                    Implementation.AngleAxis = null;
                    this._angleAxisId = Guid.Empty;
                    return;
                }
                Implementation.AngleAxis = this._angleAxis.Implementation;
            }
        }



        /// <summary>
        /// Gets whether the AngleAxis property should be serialized
        /// </summary>
        protected bool ShouldSerializeAngleAxis()
        {
            return AngleAxis != null;
        }

        /// <summary>
        /// Resets the AngleAxis property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAngleAxis()
        {
            this.AngleAxis = null;
        }

        /// <summary>
        /// Gets or sets the RadiusAxis for the PolarBase.
        /// </summary>
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("PolarBase_RadiusAxis_Property")]
        [LocalizedCategory("LC_Behavior")]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public NumericRadiusAxis RadiusAxis
        {
            get
            {
                return _radiusAxis;
            }
            set
            {
                // Null clears the engine binding and the cached id together, in the same pattern
                // as AngleAxis.
                this._radiusAxis = value;
                if (this._radiusAxis == null)
                {
                    Implementation.RadiusAxis = null;
                    this._radiusAxisId = Guid.Empty;
                    return;
                }
                Implementation.RadiusAxis = this._radiusAxis.Implementation;
            }
        }



        /// <summary>
        /// Gets whether the RadiusAxis property should be serialized
        /// </summary>
        protected bool ShouldSerializeRadiusAxis()
        {
            return RadiusAxis != null;
        }

        /// <summary>
        /// Resets the RadiusAxis property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusAxis()
        {
            this.RadiusAxis = null;
        }


        /// <summary>
        /// Gets or sets the AngleAxisId for the PolarBase.
		/// </summary>
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Guid AngleAxisId
		{
            // Once an axis object is attached its Id wins, and the stored field is only a
            // placeholder until fixup runs.
            get
			{
				if (AngleAxis != null)
				{
                    return AngleAxis.Id;
				}
				return _angleAxisId;
            }
			set
			{
				_angleAxisId = value;
			}
        }

		/// <summary>
		/// The designer writes this id in place of the hidden axis object. A Guid.Empty value is
		/// not written.
		/// </summary>
		protected internal bool ShouldSerializeAngleAxisId()
		{
			return !object.Equals(AngleAxisId, Guid.Empty);
		}

        /// <summary>
        /// Gets or sets the RadiusAxisId for the PolarBase.
		/// </summary>
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Guid RadiusAxisId
		{
            get
			{
				if (RadiusAxis != null)
				{
                    return RadiusAxis.Id;
				}
				return _radiusAxisId;
            }
			set
			{
				_radiusAxisId = value;
			}
        }

		protected internal bool ShouldSerializeRadiusAxisId()
		{
			return !object.Equals(RadiusAxisId, Guid.Empty);
		}


        /// <summary>
        /// Resolves the deserialized ids into axes from the chart's axis collection. A result of
        /// the wrong type becomes null through the as-cast, which clears both the axis and its id.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis result = null;
            if (ShouldSerializeAngleAxisId())
            {
                result = Series.AxisFromId(axes, this.AngleAxisId, this.AngleAxis);
                this.AngleAxis = result as NumericAngleAxis;
            }
            if (ShouldSerializeRadiusAxisId())
            {
                result = Series.AxisFromId(axes, this.RadiusAxisId, this.RadiusAxis);
                this.RadiusAxis = result as NumericRadiusAxis;
            }

        }

        /// <summary>
        /// The string names must match the property names. With setId true, result must be non-null
        /// because result.Id is read.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "AngleAxis")
            {
                this.AngleAxis = result as NumericAngleAxis;
                if (setId)
                {
                    // Set after the axis, because assigning a null axis resets the id to
                    // Guid.Empty.
                    this.AngleAxisId = result.Id;
                }
            }
            else if (propName == "RadiusAxis")
            {
                this.RadiusAxis = result as NumericRadiusAxis;
                if (setId)
                {
                    this.RadiusAxisId = result.Id;
                }
            }

        }

		void ResetInternal()
		{
			ResetAngleAxis();
			ResetRadiusAxis();
		}

		#endregion

        #region Public Methods

        /// <summary>
        /// Restores the PolarBase properties to their default values.
        /// </summary>
        public new void Reset()
        {
            // The order does not matter for the values, because each Reset call sets an
            // independent engine property. ResetInternal runs last so that the axes are also
            // cleared.
            ResetAngleMemberPath();
            ResetRadiusMemberPath();
            ResetUseCartesianInterpolation();
            ResetMaximumMarkers();
            ResetTrendLineType();
            ResetTrendLineBrush();
            ResetTrendLineThickness();
            ResetTrendLinePeriod();
            ResetTrendLineZIndex();
            ResetClipSeriesToBounds();
            ResetInternal();
        }

        #endregion

        #region Private Properties

        internal Infragistics.Controls.Charts.PolarBase Implementation
        {
            get
            {
                return this._PolarBaseImplementation;
            }
        }



        #endregion

        #region Public Methods

        /// <summary>
        /// Scrolls an item into view.
        /// </summary>
        public bool ScrollIntoView(Object item)
        {
            return _PolarBaseImplementation.ScrollIntoView(item);
        }

        /// <summary>
        /// Returns the series item that is closest to a world space position.
        /// </summary>
        public Object GetItem(Point world)
        {
            return _PolarBaseImplementation.GetItem(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Provides the item index that is either at or adjacently closest to a position in 
        /// world coordinates.
        /// </summary>
        /// <param name="world">A Point in world coordinates to compare against items.</param>
        /// <returns>The closest matching data item index, or -1 if nothing is found.</returns>
        public int GetItemIndex(Point world)
        {
            return _PolarBaseImplementation.GetItemIndex(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Gets whether this series can use the specified axis as a RadialAxis
        /// </summary>
        /// <returns>
        /// Whether this series can use the axis as a RadialAxis
        /// </returns>
        public bool CanUseAsRadiusAxis(Object axis)
        {
            return _PolarBaseImplementation.CanUseAsRadiusAxis(axis is Axis ? ((Axis)axis).Implementation : axis);
        }

        /// <summary>
        /// Gets whether this series can use the specified axis as a AngleAxis
        /// </summary>
        /// <returns>
        /// Whether this series can use the axis as a AngleAxis
        /// </returns>
        public bool CanUseAsAngleAxis(Object axis)
        {
            return _PolarBaseImplementation.CanUseAsAngleAxis(axis is Axis ? ((Axis)axis).Implementation : axis);
        }
        #endregion

        #region Public Properties

                #region AngleMemberPath

        /// <summary>
        /// Gets or sets a string value that determines the member path 
        /// for the angular data of the series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(null)]
        [LocalizedDescription("PolarBase_AngleMemberPath_Property")]
        public string AngleMemberPath
        {
            get
            {

                return _PolarBaseImplementation.AngleMemberPath;
            }
            set
            {

                _PolarBaseImplementation.AngleMemberPath = value;
            }
        }

        /// <summary>
        /// Gets whether the AngleMemberPath property should be serialized.
        /// </summary>
        protected bool ShouldSerializeAngleMemberPath()
        {
            return string.IsNullOrEmpty(AngleMemberPath) == false;
        }

        /// <summary>
        /// Resets the AngleMemberPath property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAngleMemberPath()
        {
            this.AngleMemberPath = null;
        }

        #endregion // AngleMemberPath

                #region RadiusMemberPath

        /// <summary>
        /// Gets or sets a string value that determines the member path 
        /// for the radial data of the series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(null)]
        [LocalizedDescription("PolarBase_RadiusMemberPath_Property")]
        public string RadiusMemberPath
        {
            get
            {

                return _PolarBaseImplementation.RadiusMemberPath;
            }
            set
            {

                _PolarBaseImplementation.RadiusMemberPath = value;
            }
        }

        /// <summary>
        /// Gets whether the RadiusMemberPath property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusMemberPath()
        {
            return string.IsNullOrEmpty(RadiusMemberPath) == false;
        }

        /// <summary>
        /// Resets the RadiusMemberPath property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusMemberPath()
        {
            this.RadiusMemberPath = null;
        }

        #endregion // RadiusMemberPath

                #region UseCartesianInterpolation

        /// <summary>
        /// Gets or sets whether series interpolate using cartesian straight lines or circular lines.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_UseCartesianInterpolation_Property")]
        public bool UseCartesianInterpolation
        {
            get
            {

                return _PolarBaseImplementation.UseCartesianInterpolation;
            }
            set
            {

                _PolarBaseImplementation.UseCartesianInterpolation = value;
            }
        }

        /// <summary>
        /// Gets whether the UseCartesianInterpolation property should be serialized.
        /// </summary>
        protected bool ShouldSerializeUseCartesianInterpolation()
        {
            // The default is true, so the value is serialized only when it has been turned off.
            // Keep this in step with ResetUseCartesianInterpolation.
            return UseCartesianInterpolation == false;
        }

        /// <summary>
        /// Resets the UseCartesianInterpolation property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseCartesianInterpolation()
        {
            this.UseCartesianInterpolation = true;
        }

        #endregion // UseCartesianInterpolation

                #region MaximumMarkers

        /// <summary>
        /// Gets or sets the maximum markers property.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_MaximumMarkers_Property")]
        public int MaximumMarkers
        {
            get
            {

                return _PolarBaseImplementation.MaximumMarkers;
            }
            set
            {

                _PolarBaseImplementation.MaximumMarkers = value;
            }
        }

        /// <summary>
        /// Gets whether the MaximumMarkers property should be serialized.
        /// </summary>
        protected bool ShouldSerializeMaximumMarkers()
        {
            // 400 is the default, and it is shared with ResetMaximumMarkers. Change both together.
            return MaximumMarkers != 400;
        }

        /// <summary>
        /// Resets the MaximumMarkers property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaximumMarkers()
        {
            this.MaximumMarkers = 400;
        }

        #endregion // MaximumMarkers

                #region TrendLineType

        /// <summary>
        /// Gets or sets the TrendLine type.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_TrendLineType_Property")]
        public TrendLineType TrendLineType
        {
            get
            {

                return (TrendLineType)_PolarBaseImplementation.TrendLineType;
            }
            set
            {

                // The value is converted by number, so the wrapper's TrendLineType enum and the
                // engine's TrendLineType enum must keep identical numeric values.
                _PolarBaseImplementation.TrendLineType = (Controls.Charts.TrendLineType)value;
            }
        }

        /// <summary>
        /// Gets whether the TrendLineType property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTrendLineType()
        {
            return this.TrendLineType != TrendLineType.None;
        }

        /// <summary>
        /// Resets the TrendLineType property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineType()
        {
            this.TrendLineType = TrendLineType.None;
        }

        #endregion // TrendLineType

                #region TrendLineBrush

        /// <summary>
        /// The wrapper brush is kept here because the engine only receives a converted copy. The
        /// getter returns this field, not the engine value.
        /// </summary>
        private Brush _TrendLineBrush = null;
        /// <summary>
        /// Gets or sets the TrendLine brush in order to override.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_TrendLineBrush_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush TrendLineBrush
        {
            get
            {

                return _TrendLineBrush;
            }
            set
            {
                // The reference comparison skips the conversion when the same brush instance is
                // assigned again.
                if (value != _TrendLineBrush)
                {
                    _TrendLineBrush = value;
                    // Null is passed straight through so that the engine falls back to its own
                    // palette brush, which ActualTrendLineBrush then reports.
                    this.Implementation.TrendLineBrush = _TrendLineBrush == null ? null : Infragistics.Win.DataVisualization.Brush.ToBrush(_TrendLineBrush);
                }
            }
        }

        /// <summary>
        /// Gets whether the TrendLineBrush property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTrendLineBrush()
        {
            return TrendLineBrush != null;
        }

        /// <summary>
        /// Resets the TrendLineBrush property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineBrush()
        {
            this.TrendLineBrush = null;
        }

        /// <summary>
        /// Gets the computed/effective TrendLine brush: the explicitly set value or the value from the palette.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Brush ActualTrendLineBrush
        {
            get
            {
                // If the engine brush is not a chart Brush, the as-cast hands null to FromBrush.
                return Infragistics.Win.DataVisualization.Brush.FromBrush(_PolarBaseImplementation.ActualTrendLineBrush as iChartBrush);
            }
        }

        #endregion // TrendLineBrush

                #region TrendLineThickness

        /// <summary>
        /// Gets or sets the TrendLine thickness in order to override the default.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_TrendLineThickness_Property")]
        public double TrendLineThickness
        {
            get
            {

                return _PolarBaseImplementation.TrendLineThickness;
            }
            set
            {

                _PolarBaseImplementation.TrendLineThickness = value;
            }
        }

        /// <summary>
        /// Gets whether the TrendLineThickness property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTrendLineThickness()
        {
            // 1.5 is the default, shared with the reset. The exact double comparison works because
            // the reset stores the same literal.
            return TrendLineThickness != 1.5;
        }

        /// <summary>
        /// Resets the TrendLineThickness property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineThickness()
        {
            this.TrendLineThickness = 1.5;
        }

        #endregion // TrendLineThickness

                #region TrendLinePeriod

        /// <summary>
        /// Gets or sets the TrendLine period.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_TrendLinePeriod_Property")]
        public int TrendLinePeriod
        {
            get
            {

                return _PolarBaseImplementation.TrendLinePeriod;
            }
            set
            {

                _PolarBaseImplementation.TrendLinePeriod = value;
            }
        }

        /// <summary>
        /// Gets whether the TrendLinePeriod property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTrendLinePeriod()
        {
            // 7 is the default period, shared with ResetTrendLinePeriod.
            return TrendLinePeriod != 7;
        }

        /// <summary>
        /// Resets the TrendLinePeriod property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLinePeriod()
        {
            this.TrendLinePeriod = 7;
        }

        #endregion // TrendLinePeriod

                #region TrendLineZIndex

        /// <summary>
        /// Gets or sets the z-index of a TrendLine.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_TrendLineZIndex_Property")]
        public int TrendLineZIndex
        {
            get
            {

                return _PolarBaseImplementation.TrendLineZIndex;
            }
            set
            {

                _PolarBaseImplementation.TrendLineZIndex = value;
            }
        }

        /// <summary>
        /// Gets whether the TrendLineZIndex property should be serialized.
        /// </summary>
        protected bool ShouldSerializeTrendLineZIndex()
        {
            // 1 is the default z-index, shared with ResetTrendLineZIndex.
            return TrendLineZIndex != 1;
        }

        /// <summary>
        /// Resets the TrendLineZIndex property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineZIndex()
        {
            this.TrendLineZIndex = 1;
        }

        #endregion // TrendLineZIndex

                #region ClipSeriesToBounds

        /// <summary>
        /// Gets or Sets whether to clip series to bounds
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("PolarBase_ClipSeriesToBounds_Property")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return _PolarBaseImplementation.ClipSeriesToBounds;
            }
            set
            {
                _PolarBaseImplementation.ClipSeriesToBounds = value;
            }
        }

        /// <summary>
        /// Gets whether the ClipSeriesToBounds property should be serialized.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds()
        {
            // The default is false, so only true is serialized.
            return this.ClipSeriesToBounds != false;
        }

        /// <summary>
        /// Resets the ClipSeriesToBounds property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetClipSeriesToBounds()
        {
            this.ClipSeriesToBounds = false;
        }

        #endregion
        #endregion // Public Properties
    }
}
