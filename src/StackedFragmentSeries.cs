using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series that shows a specified fragment of a <b>Brush</b>.
    /// </summary>
    public class StackedFragmentSeries
	{
		#region Private Members

        /// <summary>
        /// Wrapper-side copy of the brush the caller set. The getter returns this value, not a
        /// conversion back from the chart object, so callers see the same instance they assigned.
        /// </summary>
        private Brush _Brush;
        private Brush _MarkerBrush;
        private Brush _MarkerOutline;
        private Brush _Outline;
        /// <summary>
        /// Handlers subscribed through the PropertyChanged event. The chart object is hooked only
        /// while this is non-null; see the add and remove accessors.
        /// </summary>
        private PropertyChangedEventHandler _seriesPropertyChanged;
        private PropertyUpdatedEventHandler _seriesPropertyUpdated;
        /// <summary>
        /// One content object is created per fragment and reused; only its GetContent delegate
        /// changes as tooltip handlers come and go.
        /// </summary>
        private ChartTooltipContent _tooltipContent = new ChartTooltipContent();
		private ChartTooltipContentHandler _tooltipContentUpdating;
        #endregion // Private Members

        #region Implementation
        /// <summary>
        /// The chart object that does the real work; every non-brush property reads and writes
        /// straight through to it.
        /// </summary>
        Infragistics.Controls.Charts.StackedFragmentSeries _StackedFragmentSeriesImplementation;
        internal Infragistics.Controls.Charts.StackedFragmentSeries Implementation
        {
            get { return _StackedFragmentSeriesImplementation; }
        }
        #endregion // Implementation

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <b>StackedFragmentSeries</b> class.
        /// </summary>
        public StackedFragmentSeries()
            : this(new Infragistics.Controls.Charts.StackedFragmentSeries())
        {
        }

        /// <summary>
        /// Both constructors end here, so the back link to this wrapper is set on every fragment,
        /// including one built around an existing chart object.
        /// </summary>
        internal StackedFragmentSeries(Infragistics.Controls.Charts.StackedFragmentSeries StackedFragmentSeriesImpl)
		{
            _StackedFragmentSeriesImplementation = StackedFragmentSeriesImpl;

            // Runs after the field is set, since it reaches the chart object through
            // Implementation.
            OnCreateStackedFragmentSeries();
		}
        #endregion // Constructor

        #region Methods
        #region Public
        /// <summary>
        /// Resets all properties to their default values.
        /// </summary>
        public void Reset()
        {
            // Each Reset call below but ResetDashArray (which clears the list in place) writes through the matching setter, so the chart object gets
            // its default too, and brush resets also clear the stored copy.
            ResetBrush();
            ResetDashArray();
            ResetDashCap();
            ResetEndCap();
            ResetLegendItemVisibility();
            ResetMarkerBrush();
            ResetMarkerOutline();
            ResetMarkerType();
            ResetName();
            ResetOpacity();
            ResetOutline();
            ResetAreaFillOpacity();
            ResetRadiusX();
            ResetRadiusY();
            ResetStartCap();
            ResetThickness();
            ResetTitle();
            ResetValueMemberPath();
            ResetVisibility();
            ResetShowDefaultTooltip();
        }
        #endregion // Public
        #endregion // Methods

        #region Properties
        #region Public
        #region Brush
        /// <summary>        
        /// Gets or sets the <b>Brush</b> of the series.
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Brush_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [TypeConverter(typeof(BrushConverter))]        
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",  typeof(UITypeEditor) )]        
        public Brush Brush        
        {
            get
            {
                return _Brush;
            }
            set
            {
                // The chart object is touched only when the reference changes; assigning the same
                // brush again does no conversion.
                if (value != _Brush)
                {
                    _Brush = value;
                    // Null is passed as null, which leaves the brush unset locally so the chart
                    // can fall back to a brush resolved elsewhere (see ActualBrush and
                    // ParentOrLocalBrush). Any other value is converted into the chart's brush
                    // type on each change.
                    Implementation.Brush = _Brush == null ? null : Brush.ToBrush(_Brush);
                }            
            }        
        }
        /// <summary>
        /// Determines if Brush should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeBrush()
        {            
            // Null is the default, so only an explicitly set brush is written to the designer
            // code.
            return this.Brush != null;        
        }

        /// <summary>        
        /// Resets the <see cref="Brush"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetBrush()        
        {            
            this.Brush = null;        
        }

        /// <summary>        
        /// Gets the value of <see cref="Brush"/> property if set, otherwise returns the resolved <see cref="Brush"/> value from parent/higher level object.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [TypeConverter(typeof(BrushConverter))]        
        public Brush ActualBrush
        {
            get
            {
                // Converted fresh from the chart object on every read, so it can differ from Brush
                // when Brush is null, and each read may return a new wrapper instance.
                return Brush.FromBrush(_StackedFragmentSeriesImplementation.ActualBrush);
            }
        }
        #endregion // Brush

        #region ActualDashArray
        /// <summary>        
        /// Gets the actual <b>DashArray</b>, which defines the sequence of lengths of dashes and gaps that should be used when drawing the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public Infragistics.Portable.Graphics.Media.DoubleCollection ActualDashArray        
        {            
            // Returned as the chart's own collection object, not converted or copied.
            get { return _StackedFragmentSeriesImplementation.ActualDashArray; }        
        }
        #endregion // ActualDashArray

        #region DashCap
        /// <summary>        
        /// Gets or sets the <b>DashCap</b> for the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_DashCap_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public Infragistics.Portable.Graphics.Media.PenLineCap DashCap
        {
            get
            {
                // Unlike the brushes, cap and other value properties keep no wrapper copy; the
                // chart object is the only store.
                return _StackedFragmentSeriesImplementation.DashCap;
            }
            set
            {
                _StackedFragmentSeriesImplementation.DashCap = value;
            }
        }
        /// <summary>
        /// Determines if DashCap should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeDashCap()
        {            
            // Flat is treated as this property's default, while EndCap and StartCap use Round.
            // ShouldSerialize and Reset must keep the same value, or the designer would write or
            // drop the wrong setting.
            return this.DashCap != Infragistics.Portable.Graphics.Media.PenLineCap.Flat;        
        }

        /// <summary>        
        /// Resets the <see cref="DashCap"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetDashCap()        
        {            
            this.DashCap = Infragistics.Portable.Graphics.Media.PenLineCap.Flat;        
        }

        /// <summary>        
        /// Gets the value of <see cref="DashCap"/> property if set, otherwise returns the resolved <see cref="DashCap"/> value from parent/higher level object.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public Infragistics.Portable.Graphics.Media.PenLineCap ActualDashCap
        {
            get
            {
                // Read from the chart object, which returns the resolved cap rather than the
                // locally set one.
                return _StackedFragmentSeriesImplementation.ActualDashCap;
            } 
        }
        #endregion // DashCap

        #region ActualIsDropShadowEnabled
        /// <summary>        
        /// Gets the actual state of the dropshadow.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public bool ActualIsDropShadowEnabled        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualIsDropShadowEnabled; }        
        }
        #endregion // ActualIsDropShadowEnabled

        #region ActualShadowBlur
        /// <summary>        
        /// Gets the actual shadow blur.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualShadowBlur        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualShadowBlur; }        
        }
        #endregion // ActualShadowBlur

        #region ActualShadowColor
        /// <summary>        
        /// Gets the actual <b>Color</b> of the shadow.        
        /// </summary>        
        [Browsable(false)]        
        [TypeConverter(typeof(ColorConverter))]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public System.Drawing.Color ActualShadowColor        
        {            
            // The chart's color is converted to a System.Drawing color so standard Windows Forms
            // converters and editors can handle it.
            get { return Infragistics.APIConverters.ConvertColor(_StackedFragmentSeriesImplementation.ActualShadowColor); }        
        }
        #endregion // ActualShadowColor

        #region ActualUseSingleShadow
        /// <summary>        
        /// Gets the actual value of whether each series should get its own drop shadow, or if its drop shadow information shading should bubble up to the axis, which would result in a single shadow that encompasses all the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public bool ActualUseSingleShadow        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualUseSingleShadow; }        
        }
        #endregion // ActualUseSingleShadow

        #region ActualShadowOffsetX
        /// <summary>        
        /// Gets the actual distance that the Drop Shadow protrudes to the right of the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualShadowOffsetX        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualShadowOffsetX; }        
        }
        #endregion // ActualShadowOffsetX

        #region ActualShadowOffsetY
        /// <summary>        
        /// Gets the actual distance that the Drop Shadow protrudes below the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualShadowOffsetY        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualShadowOffsetY; }        
        }
        #endregion // ActualShadowOffsetY

        #region EndCap
        /// <summary>        
        /// Gets or sets the type of cap that the ends of the line will be given.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_EndCap_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public Infragistics.Portable.Graphics.Media.PenLineCap EndCap
        {
            get
            {
                return _StackedFragmentSeriesImplementation.EndCap;
            }

            set
            {
                _StackedFragmentSeriesImplementation.EndCap = value;
            }
        }
        /// <summary>
        /// Determines if EndCap should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeEndCap()
        {            
            // Round is the default here, unlike DashCap, whose default is Flat.
            return this.EndCap != Infragistics.Portable.Graphics.Media.PenLineCap.Round;        
        }

        /// <summary>        
        /// Resets the <see cref="EndCap"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetEndCap()        
        {            
            this.EndCap = Infragistics.Portable.Graphics.Media.PenLineCap.Round;        
        }

        /// <summary>        
        /// Gets the value of <see cref="EndCap"/> property if set, otherwise returns the resolved <see cref="EndCap"/> value from parent/higher level object.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Portable.Graphics.Media.PenLineCap ActualEndCap
        {
            get
            {
                return _StackedFragmentSeriesImplementation.ActualEndCap;
            } 
        }
        #endregion // EndCap

        #region LegendItemVisibility
        /// <summary>        
        /// Gets or sets the visibility of the <b>LegendItem</b> for the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_LegendItemVisibility_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public Infragistics.Portable.Components.UI.Visibility LegendItemVisibility
        {
            get
            {
                return _StackedFragmentSeriesImplementation.LegendItemVisibility;
            }
            set
            {
                _StackedFragmentSeriesImplementation.LegendItemVisibility = value;
            }
        }
        /// <summary>
        /// Determines if LegendItemVisibility should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeLegendItemVisibility()
        {            
            // Visible is the default, so only Collapsed or another non-visible value is persisted.
            return this.LegendItemVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;        
        }

        /// <summary>        
        /// Resets the <see cref="LegendItemVisibility"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetLegendItemVisibility()        
        {            
            this.LegendItemVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;        
        }

        /// <summary>        
        /// Gets the visibility for the actual <b>LegendItem</b> for the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public Infragistics.Portable.Components.UI.Visibility ActualLegendItemVisibility        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualLegendItemVisibility; }        
        }
        #endregion // LegendItemVisibility

        #region MarkerBrush
        /// <summary>        
        /// Gets or sets the <b>Brush</b> that is used to fill markers.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_MarkerBrush_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [TypeConverter(typeof(BrushConverter))]        
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",  typeof(UITypeEditor) )]        
        public Brush MarkerBrush        
        {
            get
            {
                return _MarkerBrush;
            }
            set
            {
                // Same rule as Brush: the chart object is updated only on a reference change, and
                // null is passed as null.
                if (value != _MarkerBrush)
                {
                    _MarkerBrush = value;
                    Implementation.MarkerBrush = _MarkerBrush == null ? null : Brush.ToBrush(_MarkerBrush);
                }            
            }        
        }
        /// <summary>
        /// Determines if MarkerBrush should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeMarkerBrush()
        {            
            return this.MarkerBrush != null;        
        }

        /// <summary>        
        /// Resets the <see cref="MarkerBrush"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetMarkerBrush()        
        {            
            this.MarkerBrush = null;        
        }

        /// <summary>        
        /// Gets the actual <b>Brush</b> that is used to fill markers.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [TypeConverter(typeof(BrushConverter))]        
        public Brush ActualMarkerBrush        
        {
            get
            {
                // Resolved from the chart object on each read and may differ from MarkerBrush when
                // that is null.
                return Brush.FromBrush(_StackedFragmentSeriesImplementation.ActualMarkerBrush);
            }
        }
        #endregion // MarkerBrush

        #region MarkerOutline
        /// <summary>        
        /// Gets or sets the <b>Brush</b> that is used to outline markers.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_MarkerOutline_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [TypeConverter(typeof(BrushConverter))]        
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",  typeof(UITypeEditor) )]        
        public Brush MarkerOutline        
        {
            get
            {
                return _MarkerOutline;
            }
            set
            {
                // Same rule as Brush: the chart object is updated only on a reference change, and
                // null is passed as null.
                if (value != _MarkerOutline)
                {
                    _MarkerOutline = value;
                    Implementation.MarkerOutline = _MarkerOutline == null ? null : Brush.ToBrush(_MarkerOutline);
                }            
            }        
        }
        /// <summary>
        /// Determines if MarkerOutline should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeMarkerOutline()
        {            
            return this.MarkerOutline != null;        
        }

        /// <summary>        
        /// Resets the <see cref="MarkerOutline"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetMarkerOutline()        
        {            
            this.MarkerOutline = null;        
        }

        /// <summary>        
        /// Gets the actual <b>Brush</b> that is used to outline markers.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [TypeConverter(typeof(BrushConverter))]        
        public Brush ActualMarkerOutline        
        {
            get
            {
                return Brush.FromBrush(_StackedFragmentSeriesImplementation.ActualMarkerOutline);
            }
        }
        #endregion // MarkerOutline

        #region MarkerType
        /// <summary>        
        /// Gets or sets the <see cref="MarkerType"/> for this series.        
        /// </summary>        
        /// <value>A <see cref="MarkerType"/> enumeration value indicating the shape to use for the markers.</value>        
        [LocalizedDescription("StackedFragmentSeries_MarkerType_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public MarkerType MarkerType
        {
            get
            {
                // The wrapper and chart enumerations are converted by cast, so they rely on
                // matching numeric values; a member added to one without the other maps to the
                // wrong or an undefined value.
                return (MarkerType)_StackedFragmentSeriesImplementation.MarkerType;
            }

            set
            {
                _StackedFragmentSeriesImplementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;
            }
        }
        /// <summary>
        /// Determines if MarkerType should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeMarkerType()
        {            
            // Unset is the default and means no local choice, so ActualMarkerType shows what the
            // chart resolves instead.
            return this.MarkerType != Infragistics.Win.DataVisualization.MarkerType.Unset;        
        }

        /// <summary>        
        /// Resets the <see cref="MarkerType"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetMarkerType()        
        {            
            this.MarkerType = Infragistics.Win.DataVisualization.MarkerType.Unset;        
        }

        /// <summary>        
        /// Gets the value of <see cref="MarkerType"/> property if set, otherwise returns the resolved <see cref="MarkerType"/> value from parent/higher level object.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public MarkerType ActualMarkerType
        {
            get
            {
                return (MarkerType)_StackedFragmentSeriesImplementation.ActualMarkerType;
            } 
        }
        #endregion // MarkerType

        #region Name
        /// <summary>        
        /// Gets or sets the value of the <b>Name</b> for the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Name_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [DefaultValue(null)]        
        public string Name        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.Name;
            }
            set
            {
                _StackedFragmentSeriesImplementation.Name = value;
            }
        }
        /// <summary>
        /// Determines if Name should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeName()
        {            
            // Null and empty are both treated as default. Reset writes null, so an empty name is
            // not persisted and may come back as null after a designer round trip.
            return !String.IsNullOrEmpty(this.Name);        
        }

        /// <summary>        
        /// Resets the <see cref="Name"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetName()        
        {            
            this.Name = null;        
        }
        #endregion // Name

        #region Opacity
        /// <summary>        
        /// Gets or sets the <b>Opacity</b> of the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Opacity_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public double Opacity        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.Opacity;
            }
            set
            {
                _StackedFragmentSeriesImplementation.Opacity = value;
            }
        }
        /// <summary>
        /// Determines if Opacity should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeOpacity()
        {            
            // Exact comparison to 1.0; any other value, however close, is persisted.
            return this.Opacity != 1.0;        
        }

        /// <summary>        
        /// Resets the <see cref="Opacity"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetOpacity()        
        {            
            this.Opacity = 1.0;        
        }

        /// <summary>        
        /// Gets the actual <b>Opacity</b> of the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualOpacity        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualOpacity; }        
        }
        #endregion // Opacity

        #region Outline
        /// <summary>        
        /// Gets or sets the <b>Brush</b> of the lines.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Outline_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [TypeConverter(typeof(BrushConverter))]        
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",  typeof(UITypeEditor) )]        
        public Brush Outline        
        {
            get
            {
                return _Outline;
            }
            set
            {
                // Same rule as Brush: the chart object is updated only on a reference change, and
                // null is passed as null.
                if (value != _Outline)
                {
                    _Outline = value;
                    Implementation.Outline = _Outline == null ? null : Brush.ToBrush(_Outline);
                }            
            }        
        }
        /// <summary>
        /// Determines if Outline should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeOutline()
        {            
            return this.Outline != null;        
        }

        /// <summary>        
        /// Resets the <see cref="Outline"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetOutline()        
        {            
            this.Outline = null;        
        }

        /// <summary>        
        /// Gets the actual <b>Brush</b> of the lines.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [TypeConverter(typeof(BrushConverter))]        
        public Brush ActualOutline        
        {
            get
            {
                return Brush.FromBrush(_StackedFragmentSeriesImplementation.ActualOutline);
            }
        }
        #endregion // Outline

        #region AreaFillOpacity
        /// <summary>        
        /// Gets or sets the <b>Opacity</b> of the area under the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_AreaFillOpacity_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [DefaultValue(Double.NaN)]        
        public double AreaFillOpacity        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.AreaFillOpacity;
            }
            set
            {
                _StackedFragmentSeriesImplementation.AreaFillOpacity = value;
            }
        }
        /// <summary>
        /// Determines if AreaFillOpacity should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeAreaFillOpacity()
        {            
            // NaN is the default and marks area opacity as not set locally. A NaN test is needed
            // because NaN != NaN is always true, so the inequality test used by the other doubles
            // would persist the default every time.
            return !Double.IsNaN(this.AreaFillOpacity);        
        }

        /// <summary>        
        /// Resets the <see cref="AreaFillOpacity"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetAreaFillOpacity()        
        {            
            // Matches the DefaultValue(Double.NaN) attribute above, so the property grid and Reset
            // agree on the default.
            this.AreaFillOpacity = Double.NaN;        
        }

        /// <summary>        
        /// Gets the actual <b>Opacity</b> of the area under the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualAreaFillOpacity        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualAreaFillOpacity; }        
        }
        #endregion // AreaFillOpacity

        #region RadiusX
        /// <summary>        
        /// Gets or sets the x-axis radius of the ellipse chart piece.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_RadiusX_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public double RadiusX        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.RadiusX;
            }
            set
            {
                _StackedFragmentSeriesImplementation.RadiusX = value;
            }
        }
        /// <summary>
        /// Determines if RadiusX should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeRadiusX()
        {            
            // 2.0 is the default for both radii; ShouldSerialize and Reset share that value.
            return this.RadiusX != 2.0;        
        }

        /// <summary>        
        /// Resets the <see cref="RadiusX"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetRadiusX()        
        {            
            this.RadiusX = 2.0;        
        }

        /// <summary>        
        /// Gets the actual x-axis radius of the ellipse chart piece.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualRadiusX        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualRadiusX; }        
        }
        #endregion // RadiusX

        #region RadiusY
        /// <summary>        
        /// Gets or sets the y-axis radius of the ellipse chart piece.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_RadiusY_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public double RadiusY        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.RadiusY;
            }
            set
            {
                _StackedFragmentSeriesImplementation.RadiusY = value;
            }
        }
        /// <summary>
        /// Determines if RadiusY should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeRadiusY()
        {            
            return this.RadiusY != 2.0;        
        }

        /// <summary>        
        /// Resets the <see cref="RadiusY"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetRadiusY()        
        {            
            this.RadiusY = 2.0;        
        }

        /// <summary>        
        /// Gets the actual y-axis radius of the ellipse chart piece.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualRadiusY        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualRadiusY; }        
        }
        #endregion // RadiusY

        #region StartCap
        /// <summary>        
        /// Gets or sets the type of cap that the beginning of the Line will be given.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_StartCap_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public Infragistics.Portable.Graphics.Media.PenLineCap StartCap
        {
            get
            {
                return _StackedFragmentSeriesImplementation.StartCap;
            }

            set
            {
                _StackedFragmentSeriesImplementation.StartCap = value;
            }
        }
        /// <summary>
        /// Determines if StartCap should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeStartCap()
        {            
            return this.StartCap != Infragistics.Portable.Graphics.Media.PenLineCap.Round;        
        }

        /// <summary>        
        /// Resets the <see cref="StartCap"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetStartCap()        
        {            
            this.StartCap = Infragistics.Portable.Graphics.Media.PenLineCap.Round;        
        }

        /// <summary>        
        /// Gets the value of <see cref="StartCap"/> property if set, otherwise returns the resolved <see cref="StartCap"/> value from parent/higher level object.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Infragistics.Portable.Graphics.Media.PenLineCap ActualStartCap
        {
            get
            {
                return _StackedFragmentSeriesImplementation.ActualStartCap;
            } 
        }
        #endregion // StartCap

        #region Thickness
        /// <summary>        
        /// Gets or sets the <b>Thickness</b> of the lines of the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Thickness_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public double Thickness        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.Thickness;
            }
            set
            {
                _StackedFragmentSeriesImplementation.Thickness = value;
            }
        }
        /// <summary>
        /// Determines if Thickness should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeThickness()
        {            
            // 1.5 is the default thickness; an exact comparison decides whether it is persisted.
            return this.Thickness != 1.5;        
        }

        /// <summary>        
        /// Resets the <see cref="Thickness"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetThickness()        
        {            
            this.Thickness = 1.5;        
        }

        /// <summary>        
        /// Gets the actual <b>Thickness</b> of the lines of the series.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public double ActualThickness        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualThickness; }        
        }
        #endregion // Thickness

        #region Title
        /// <summary>        
        /// Gets or sets the title of the series to be displayed in the legend.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Title_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public object Title        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.Title;
            }
            set
            {
                _StackedFragmentSeriesImplementation.Title = value;
            }
        }
        /// <summary>
        /// Determines if Title should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeTitle()
        {            
            // Any non-null object counts as set, including an empty string, which is persisted.
            return (this.Title != null);        
        }

        /// <summary>        
        /// Resets the <see cref="Title"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetTitle()        
        {            
            this.Title = null;        
        }
        #endregion // Title

        #region ValueMemberPath
        /// <summary>        
        /// Gets or sets the value member path to the property to use as the data source of each point in the series.        
        /// </summary>        
        /// <value>A string value of the value member path to the property to use as the data source of each point in the series.</value>        
        [LocalizedDescription("StackedFragmentSeries_ValueMemberPath_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        [DefaultValue(null)]        
        public string ValueMemberPath        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.ValueMemberPath;
            }
            set
            {
                _StackedFragmentSeriesImplementation.ValueMemberPath = value;
            }
        }
        /// <summary>
        /// Determines if ValueMemberPath should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeValueMemberPath()
        {            
            // Null and empty both count as unset, matching ResetValueMemberPath, which writes
            // null.
            return !String.IsNullOrEmpty(this.ValueMemberPath);        
        }

        /// <summary>        
        /// Resets the <see cref="ValueMemberPath"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetValueMemberPath()        
        {            
            this.ValueMemberPath = null;        
        }
        #endregion // ValueMemberPath

        #region Visibility
        /// <summary>        
        /// Gets or sets whether the series is visible.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_Visibility_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public Infragistics.Portable.Components.UI.Visibility Visibility        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.Visibility;
            }
            set
            {
                _StackedFragmentSeriesImplementation.Visibility = value;
            }
        }
        /// <summary>
        /// Determines if Visibility should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeVisibility()
        {            
            return this.Visibility != Infragistics.Portable.Components.UI.Visibility.Visible;        
        }

        /// <summary>        
        /// Resets the <see cref="Visibility"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetVisibility()        
        {            
            this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;        
        }

        /// <summary>        
        /// Gets the actual value of whether the series is visible.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public Infragistics.Portable.Components.UI.Visibility ActualVisibility        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualVisibility; }        
        }
        #endregion // Visibility

        #region ActualShowDefaultTooltip
        /// <summary>        
        /// Gets the actual value of whether the series shows the default tooltip        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public bool ActualShowDefaultTooltip        
        {            
            get { return _StackedFragmentSeriesImplementation.ActualShowDefaultTooltip; }        
        }
        #endregion // ActualShowDefaultTooltip

        #region ShowDefaultTooltip
        /// <summary>        
        /// Gets or sets whether the series shows the default tooltip        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_ShowDefaultTooltip_Property")]        
        [LocalizedCategory("LC_Behavior")]        
        public bool ShowDefaultTooltip        
        {
            get
            {
                return _StackedFragmentSeriesImplementation.ShowDefaultTooltip;
            }
            set
            {
                _StackedFragmentSeriesImplementation.ShowDefaultTooltip = value;
            }
        }
        /// <summary>
        /// Determines if ShowDefaultTooltip should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeShowDefaultTooltip()
        {            
            // The default is false, so only true is persisted; Reset writes false to match.
            return this.ShowDefaultTooltip != false;        
        }

        /// <summary>        
        /// Resets the <see cref="ShowDefaultTooltip"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetShowDefaultTooltip()        
        {            
            this.ShowDefaultTooltip = false;        
        }
        #endregion // ShowDefaultTooltip

        #region ParentOrLocalBrush
        /// <summary>        
        /// Gets the Brush this Stacked Fragment Series uses if local Brush is not set.        
        /// </summary>        
        [Browsable(false)]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [TypeConverter(typeof(BrushConverter))]        
        public Brush ParentOrLocalBrush        
        {
            get
            {
                // Shows the brush the chart resolves from the local Brush or, when that is null,
                // from the parent. It is read only and hidden from the designer.
                return Brush.FromBrush(_StackedFragmentSeriesImplementation.ParentOrLocalBrush);
            }
        }
        #endregion // ParentOrLocalBrush

        #region DashArray
        /// <summary>        
        /// Gets or sets <see cref="Infragistics.Portable.Graphics.Media.DoubleCollection"/> that defines the sequence of lengths of dashes and gaps        
        /// that should be used when drawing the series.        
        /// </summary>        
        [LocalizedDescription("StackedFragmentSeries_DashArray_Property")]        
        [LocalizedCategory("LC_Collection")]        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]        
        public Infragistics.Portable.Graphics.Media.DoubleCollection DashArray        
        {
            // Passed straight through; the wrapper keeps no copy, and the getter returns the
            // chart's own collection object.
            get
            {
                return this.Implementation.DashArray;
            }
            set
            {
                this.Implementation.DashArray = value;
            }
        }
        /// <summary>
        /// Determines if DashArray should be persisted
        /// </summary>
        /// <returns>Returns true if should be persisted</returns>
        protected bool ShouldSerializeDashArray()        
        {            
            // Both a null and an empty collection count as default, so neither is persisted.
            return this.DashArray != null && this.DashArray.Count > 0;        
        }

        /// <summary>        
        /// Resets the <see cref="DashArray"/> property to its default value.        
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Advanced)]        
        public void ResetDashArray()        
        {            
            // Empties the existing collection rather than replacing it, so any code holding a
            // reference to it sees the reset. A null collection is left as null.
            if (this.DashArray != null)
            {
                this.DashArray.Clear();
            }
        }
        #endregion // DashArray
        #endregion // Public
        #endregion // Properties

        #region Events

        #region Private

		/// <summary>
		/// Gives the chart object a back link to this wrapper, so code that only has the chart
		/// object can find the wrapper around it.
		/// </summary>
		private void OnCreateStackedFragmentSeries()
		{
			// lets the underlying implementation know about this object.
			this.Implementation.ExternalObject = this;
		}

        /// <summary>
        /// The chart's sender is replaced with this wrapper, so subscribers see the public object
        /// rather than the internal one.
        /// </summary>
        private void RaiseSeriesPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (this._seriesPropertyChanged != null)
            {
                _seriesPropertyChanged(this, args);
            }
        }
        
        /// <summary>
        /// The chart's event arguments are wrapped in this namespace's argument type before being
        /// raised. The wrapper is built even when no handler is attached.
        /// </summary>
        private void RaiseSeriesPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            // The chart's arguments are wrapped here; the original object is passed to the
            // constructor.
            PropertyUpdatedEventArgs propertyUpdatedEventArgs = new PropertyUpdatedEventArgs(args);

            if (this._seriesPropertyUpdated != null)
            {
                _seriesPropertyUpdated(this, propertyUpdatedEventArgs);
            }
        }

        #endregion // Private

        #region Public
        
        /// <summary>        
        /// Occurs when a property of the series changes.        
        /// </summary>        
        [LocalizedDescription("PropertyChanged_Event")]        
        public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// The chart object is hooked from this accessor, so the forwarding cost exists
				// only while someone is listening.
				_seriesPropertyChanged += value;

                if (_seriesPropertyChanged != null)
                {
                    Implementation.PropertyChanged -= RaiseSeriesPropertyChanged;
                    Implementation.PropertyChanged += RaiseSeriesPropertyChanged;
                }
			}

			remove
			{
				_seriesPropertyChanged -= value;

                // The chart event is unhooked only once the last wrapper handler is gone, so other
                // subscribers keep receiving notifications.
                if (_seriesPropertyChanged == null)
                {
                    Implementation.PropertyChanged -= RaiseSeriesPropertyChanged;
                }
			}
		}

        /// <summary>        
        /// Occurs when a property of the series updates.        
        /// </summary>        
        [LocalizedDescription("PropertyUpdated_Event")]        
        public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				_seriesPropertyUpdated += value;

                // As with PropertyChanged, forwarding from the chart object depends on having at
                // least one wrapper subscriber.
                if (_seriesPropertyUpdated != null)
                {
                    Implementation.PropertyUpdated -= RaiseSeriesPropertyUpdated;
                    Implementation.PropertyUpdated += RaiseSeriesPropertyUpdated;
                }
			}

			remove
			{
				_seriesPropertyUpdated -= value;

                // Unhooks only once no wrapper handlers remain.
                if (_seriesPropertyUpdated == null)
                {
                    Implementation.PropertyUpdated -= RaiseSeriesPropertyUpdated;
                }
			}
		}

        /// <summary>        
        /// Occurs when the tooltip content is about to be rendered.        
        /// </summary>        
        [LocalizedDescription("TooltipContentUpdating_Event")]        
        public event ChartTooltipContentHandler TooltipContentUpdating
		{
			add
			{
				_tooltipContentUpdating += value;
				if (_tooltipContentUpdating != null)
				{
					_tooltipContent.GetContent = _tooltipContentUpdating;
					Implementation.ToolTip = _tooltipContent;
				}
			}
			remove
			{
				_tooltipContentUpdating -= value;
				if (_tooltipContentUpdating == null)
				{
					_tooltipContent.GetContent = null;
					Implementation.ToolTip = null;
				}
				else
				{
					_tooltipContent.GetContent = _tooltipContentUpdating;
				}
			}
		}
        #endregion // Public

        #endregion // Events
    }
}
