using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using Brush = Infragistics.Win.DataVisualization.Brush;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents the base class for Doughnut and Pie Series classes.
    /// </summary>        
    public abstract class RingSeriesBase : IDisposable
    {
        #region Private Members
        private Infragistics.Controls.Charts.RingSeriesBase _RingSeriesBaseImplementation;
        private Brush _FontBrush;

        BoundListManager boundListManager;
        private bool isDataBound = false;

        UltraDoughnutChart chart;
        Style leaderLineStyle;
        Style othersCategoryStyle;
        Style selectedStyle;
        FormatLabelHandler _formatLabel;
        FormatLabelHandler _formatLegendLabel;
        DoughnutChartTooltipContentHandler _tooltipContentUpdating;

        BrushCollection defaultBrushes;
        BrushCollection defaultOutlines;
        BrushCollection brushes;
        BrushCollection outlines;
        List<BrushCollection> brushesToSync;

        bool showDefaultTooltip = false;
        CompositeTooltipProxy tooltipContainer;
        DoughnutChartTooltipContent tooltipContent;
        #endregion //Private Members			
        
        #region Constructor
        internal RingSeriesBase(Infragistics.Controls.Charts.RingSeriesBase RingSeriesBaseImpl)
        {
            this._RingSeriesBaseImplementation = RingSeriesBaseImpl;
           
            this.OnCreateRingSeriesBase();
        }
        #endregion // Constructor

        #region Base Class Overrides

        #region Internal
        internal Infragistics.Controls.Charts.RingSeriesBase Implementation
        {
            get
            {
                return this._RingSeriesBaseImplementation;
            }
        }
        #endregion //Internal

        #region IDisposable
        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // The style subscriptions, the BoundListManager's hooks and the tooltip objects are
            // released.
            if (this.selectedStyle != null)
                this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
            if (this.leaderLineStyle != null)
                this.leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(LeaderStyle_PropertyChanged);
            if (this.othersCategoryStyle != null)
                this.othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(OthersCategoryStyle_PropertyChanged);
            if (this.boundListManager != null)
                this.boundListManager.Dispose();
            if (this.tooltipContainer != null)
                this.tooltipContainer.Destroy();
            if (this.tooltipContent != null)
                this.tooltipContent.Destroy();
        }
        #endregion
        #endregion // Base Class Overrides

        #region Methods
        /// <summary>
        /// Resets all properties back to their default values.
        /// </summary>
        public void Reset()
        {
            this.ResetValueMemberPath();
            this.ResetLabelMemberPath();
            this.ResetLegendLabelMemberPath();
            this.ResetLabelsPosition();
            this.ResetLeaderLineVisibility();
            this.ResetLeaderLineType();
            this.ResetLeaderLineMargin();
            this.ResetOthersCategoryType();
            this.ResetOthersCategoryText();
            this.ResetLabelExtent();
            this.ResetStartAngle();
            this.ResetFontBrush();
            this.ResetIsSurfaceInteractionDisabled();
            this.ResetRadiusFactor();

            // Data binding, legend, tooltip, styles, threshold and brush collections are reset
            // here, after the simple properties.
            this.ResetInternal();
        }
        /// <summary>
        /// Gets or sets the member of IItemSource object that contains the value to display.
        /// </summary>
        /// <value>A <see cref="String"/> object that represents a path from the object assigned to IItemSource to the property providing values.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for a <see cref="RingSeriesBase"/> is null. If you do not assign a value to this property, 
		/// the data provider will look for the first <see cref="Double"/> property whose name does not end in "Label"
		/// and use that as the value. If a property path points to a sub property of an object, all the names of the 
		/// properties in the viewpath should be delimited with the '.' character for example , Data.Category.Value.
		/// Please see the Using Data with Ultrachart topic for more information.  
		/// </p>
		/// </remarks>
		/// <seealso cref="LabelMemberPath"/>
		/// <seealso cref="LegendLabelMemberPath"/>        
        [LocalizedDescription("RingSeriesBase_ValueMemberPath_Property")] 
        [DefaultValue(null)]		
        [LocalizedCategory("LC_Behavior")]
        public string ValueMemberPath
        {
            get 
            {
                return this._RingSeriesBaseImplementation.ValueMemberPath;
            }            
            set 
            { 
                this._RingSeriesBaseImplementation.ValueMemberPath = value; 
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeValueMemberPath() 
        { 
            // Null and empty paths are both treated as unset and not serialized.
            return string.IsNullOrEmpty(this.ValueMemberPath) == false; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueMemberPath() 
        { 
            this.ValueMemberPath = null; 
        }

        /// <summary>
        /// Gets or sets the name of the IItemSource property that contains the labels for the chart.
        /// </summary>
        /// <value>A <see cref="String"/> object that represents a path from the object assigned to IItemSource to the property providing labels.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for a <see cref="RingSeriesBase"/> is null. If you do not assign a value to this property, 
		/// the data provider looks for the first non-value <see cref="Type"/> property. You should assign a specific 
		/// label path if you want to use a specific set of labels. If a property path points to a sub property of an object, all the names 
		/// of the properties in the viewpath should be delimited with the '.' character, for example Data.Category.Name.
		/// Please see the Using Data with Ultrachart topic for more information.  
		/// </p>
		/// </remarks>
        /// <seealso cref="ValueMemberPath"/>
		/// <seealso cref="LegendLabelMemberPath"/>
        [DefaultValue(null)]		
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RingSeriesBase_LabelMemberPath_Property")]         
        public string LabelMemberPath
        {
            get 
            {
                return this._RingSeriesBaseImplementation.LabelMemberPath;
            }            
            set 
            {
                this._RingSeriesBaseImplementation.LabelMemberPath = value; 
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLabelMemberPath() 
        { 
            return string.IsNullOrEmpty(this.LabelMemberPath) == false; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelMemberPath() 
        { 
            this.LabelMemberPath = null; 
        }

        /// <summary>
        /// Gets or sets string path to the data element that has legend labels. Used for elements in multi-valued attributes.
        /// </summary>
        /// <value>A <see cref="String"/> object that represents a path from the object assigned to IItemSource to the property providing legend labels.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for a <see cref="RingSeriesBase"/> is null. If you do not assign a value to this property, 
		/// the data provider uses the path in the <see cref="LabelMemberPath"/>.  If a property path points to a sub 
		/// property of an object, all the names of the properties in the viewpath should be delimited with the '.' 
		/// character. For example: Data.Category.Name.Please see the Using Data with Ultrachart topic for more information.  
		/// </p>
		/// </remarks>
        /// <seealso cref="ValueMemberPath"/>
		/// <seealso cref="LabelMemberPath"/>
        [DefaultValue(null)]		
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RingSeriesBase_LegendLabelMemberPath_Property")]
        public string LegendLabelMemberPath
        {
            get 
            {
                return this._RingSeriesBaseImplementation.LegendLabelMemberPath;
            }            
            set 
            {
                this._RingSeriesBaseImplementation.LegendLabelMemberPath = value; 
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLegendLabelMemberPath() 
        { 
            return string.IsNullOrEmpty(this.LegendLabelMemberPath) == false; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegendLabelMemberPath() 
        { 
            this.LegendLabelMemberPath = null; 
        }

        /// <summary>
        /// Gets or sets the position of the labels on the Ring series.
        /// </summary>
        /// <value>A <see cref="LabelsPosition"/> enumeration value.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for this property is <b>LabelsPosition.Center</b>.  This property 
		/// determines where the labels will be placed when they are rendered.
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_LabelsPosition_Property")] 
        [LocalizedCategory("LC_Behavior")]		
        public LabelsPosition LabelsPosition 
        {
            get { return (LabelsPosition)this._RingSeriesBaseImplementation.LabelsPosition; }
            set { this._RingSeriesBaseImplementation.LabelsPosition = (Infragistics.Controls.Charts.LabelsPosition)value; }
		}
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLabelsPosition() 
        { 
            return this.LabelsPosition != LabelsPosition.Center; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelsPosition() 
        { 
            this.LabelsPosition = LabelsPosition.Center; 
        }
		
        /// <summary>
        /// Governs whether or not to render leader lines which join the points with their labels.
        /// </summary>
        /// <value>A <see cref="Visibility"/> enumeration value.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for this property is <b>Visibility.Visible</b>.  This property 
		/// determines whether or not leader lines will be rendered for labels which are 
		/// positioned outside of the generated slices of a doughnut or pie chart.  In each common 
		/// case mentioned above, if certain labels are rendered such that they should have 
		/// there associated leader lines rendered but do not have enough surrounding room to 
		/// do so, then they are simply not rendered to prevent excess overlapping of elements in the chart.
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_LeaderLineVisibility_Property")] 
        [LocalizedCategory("LC_Behavior")]		
        public Infragistics.Portable.Components.UI.Visibility LeaderLineVisibility 
        {
			get { return this._RingSeriesBaseImplementation.LeaderLineVisibility; }
            set { this._RingSeriesBaseImplementation.LeaderLineVisibility = value; }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLeaderLineVisibility() 
        { 
			return this.LeaderLineVisibility != Infragistics.Portable.Components.UI.Visibility.Visible; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineVisibility() 
        { 
			this.LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible; 
        }
		
        /// <summary>
        /// Governs the type of leader lines which are rendered to join the points with their labels.
        /// </summary>
        /// <value>A <see cref="LeaderLineType"/> object.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for this property is <b>LeaderLineType.Straight</b>.  This property 
		/// determines what type of leader lines will be rendered for labels which are 
		/// positioned outside of the generated slices of a doughnut or pie chart. 
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_LeaderLineType_Property")] 
        [LocalizedCategory("LC_Behavior")]		
        public LeaderLineType LeaderLineType 
        {
            get { return (LeaderLineType)this._RingSeriesBaseImplementation.LeaderLineType; }
            set { this._RingSeriesBaseImplementation.LeaderLineType = (Infragistics.Controls.Charts.LeaderLineType)value; }
		}
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLeaderLineType() 
        { 
            return this.LeaderLineType != LeaderLineType.Straight; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineType() 
        { 
            this.LeaderLineType = LeaderLineType.Straight; 
        }
		
        /// <summary>
        /// Gets or sets the length of the Leader Lines between items and labels.
        /// </summary>
        /// <value>A <see cref="Double"/> value. The length of the line.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value is 6.
		/// </p>
		/// <p class="body">
		/// A leader line is a line which indicates the position of an element in
		/// a chart without directly inter-cutting the element with the line itself.  
		/// This type of thing is common with labels in pie charts: the labels are 
		/// placed at a position beyond the fringes of the generated pie, and a line
		/// leads from the slice or element it corresponds to, to the label. This lets the
		/// chart remain uncluttered.
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_LeaderLineMargin_Property")]
        [LocalizedCategory("LC_Behavior")]		
        public double LeaderLineMargin 
        {
            get { return this._RingSeriesBaseImplementation.LeaderLineMargin; }
            set { this._RingSeriesBaseImplementation.LeaderLineMargin = value; }
		}
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLeaderLineMargin() 
        { 
            // 6 matches the value ResetLeaderLineMargin assigns.
            return this.LeaderLineMargin != 6; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineMargin() 
        { 
            this.LeaderLineMargin = 6; 
        }

        /// <summary>
        /// Gets or sets the type representing the category type of a Slice for series which aggregate many slices into an "Other" category.
        /// </summary>
        /// <value>A <see cref="OthersCategoryType"/> enumeration value.</value>
		/// <remarks>
		/// <p class="body">
        /// By default, the value is <b>OthersCategoryType.Percent</b>.  Slices within the RingSeries are
        /// organized based on there values.  If a certain number of values are very small, it is possible 
        /// that incorporating all of them in the Doughnut/Pie would make the surface very cluttered 
        /// and unreadable.  Therefore, if a certain number of values falls below a threshold, then those
        /// values are summed, and they are displayed as part of a single "Others" category slice.  
        /// Values with the maximum threshold of 3 percent by default are grouped into the Others category, 
        /// but that type of behavior can be changed as well by changing the OthersCategoryType.
		/// </p>
		/// </remarks>
        /// <seealso cref="OthersCategoryText"/>
        /// <seealso cref="OthersCategoryThreshold"/>
        /// <seealso cref="OthersCategoryStyle"/>
        [LocalizedDescription("RingSeriesBase_OthersCategoryType_Property")] 
        [LocalizedCategory("LC_Behavior")]		
        public OthersCategoryType OthersCategoryType 
        {
            get { return (OthersCategoryType)this._RingSeriesBaseImplementation.OthersCategoryType; }
            set { this._RingSeriesBaseImplementation.OthersCategoryType = (Infragistics.Controls.Charts.OthersCategoryType)value; }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeOthersCategoryType() 
        { 
            return this.OthersCategoryType != OthersCategoryType.Percent; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryType() 
        { 
            this.OthersCategoryType = OthersCategoryType.Percent; 
        }

        /// <summary>
        /// Governs the Text that is displayed in the chart for the Category that aggregates
        /// slices for minor value elements.
        /// </summary>
        /// <value>A <see cref="String"/> object. The label of the OthersCategory.</value>
		/// <remarks>
		/// <p class="body">
		/// By default, the value is <b>&quot;Others&quot;</b>. Slices within the RingSeries are
        /// organized based on there values.  If a certain number of values are very small, it is possible 
        /// that incorporating all of them in the Doughnut/Pie would make the surface very cluttered 
        /// and unreadable.  Therefore, if a certain number of values falls below a threshold, then those
        /// values are summed, and they are displayed as part of a single "Others" category slice.  
		/// This property can be used to display a different string somewhere on the legend and within the slice 
		/// which represents all of the aggregated minor slices.
		/// </p>
		/// </remarks>
        /// <seealso cref="OthersCategoryType"/>
        /// <seealso cref="OthersCategoryThreshold"/>
        /// <seealso cref="OthersCategoryStyle"/>
        [LocalizedDescription("RingSeriesBase_OthersCategoryText_Property")] 
        [LocalizedCategory("LC_Behavior")]		
        public string OthersCategoryText
        {
            get { return this._RingSeriesBaseImplementation.OthersCategoryText; }
            set { this._RingSeriesBaseImplementation.OthersCategoryText = value; }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeOthersCategoryText() 
        { 
            // The comparison is case-sensitive, so any other text, including null, is serialized.
            return this.OthersCategoryText != "Others"; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryText() 
        { 
            this.OthersCategoryText = "Others"; 
        }

        /// <summary>
        /// Determines the radius of the labeled portion of the pie or doughnut chart.
        /// </summary>
        /// <value>A <see cref="Double"/>  Value.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for this property is 10.  This property determines how far away 
		/// from the edge of the pie or doughnut, the labels will be placed.
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_LabelExtent_Property")]
        [LocalizedCategory("LC_Behavior")]		
        public double LabelExtent 
        {
            get { return this._RingSeriesBaseImplementation.LabelExtent; }
            set { this._RingSeriesBaseImplementation.LabelExtent = value; }
		}
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLabelExtent() 
        { 
            // 10 matches the value ResetLabelExtent assigns.
            return this.LabelExtent != 10; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelExtent() 
        { 
            this.LabelExtent = 10; 
        }

        /// <summary>
        /// Determines the starting angle of the series.
        /// </summary>
        /// <value>A <see cref="Double"/>  Value.</value>
		/// <remarks>
		/// <p class="body">
		/// The default value for this property is 0.
		/// </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_StartAngle_Property")]
        [LocalizedCategory("LC_Behavior")]		
        public double StartAngle 
        {
            get { return this._RingSeriesBaseImplementation.StartAngle; }
            set { this._RingSeriesBaseImplementation.StartAngle = value; }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeStartAngle() 
        { 
            return this.StartAngle != 0d; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetStartAngle() 
        { 
            this.StartAngle = 0; 
        }

        /// <summary>
        /// Sets the Brush of the text that is drawn when you call the <b>Draw</b> method 
        /// of a Graphics class.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The FontBrush property is a reference to a <b>Brush</b> that will be used to draw the text.
        /// </p>
        /// </remarks>        
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RingSeriesBase_FontBrush_Property")]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public Brush FontBrush
        {
            get
            {
                return this._FontBrush;
            }
            set
            {
                // Conversion runs only on an actual change; assigning the same instance does
                // nothing.
                if (value != this._FontBrush)
                {
                    this._FontBrush = value;

                    // The implementation uses a different Brush type, so convert it here.
                    if (this._FontBrush != null)
                        this.Implementation.FontBrush = Brush.ToBrush(this._FontBrush);
                    else
                        this.Implementation.FontBrush = null;
                }
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeFontBrush() 
        { 
            return this.FontBrush != null; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontBrush() 
        { 
            this.FontBrush = null; 
        }

        /// <summary>
        /// Governs whether the item surface is enabled for mouse input.
        /// </summary>
        [LocalizedDescription("RingSeriesBase_IsSurfaceInteractionDisabled_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool? IsSurfaceInteractionDisabled
        {
            get
            {
                return this._RingSeriesBaseImplementation.IsSurfaceInteractionDisabled;
            }
            set
            {
                this._RingSeriesBaseImplementation.IsSurfaceInteractionDisabled = value;
            }
        }

        /// <summary>
        /// Determines if the property needs to be serialized
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeIsSurfaceInteractionDisabled()
        {
            // null means unset, so any explicit true or false is serialized.
            return this.IsSurfaceInteractionDisabled != null;
        }

        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSurfaceInteractionDisabled()
        {
            this.IsSurfaceInteractionDisabled = null;
        }

        /// <summary>
        /// Gets or sets how much of the internal space is used for rendering.
        /// </summary>
        [LocalizedDescription("RingSeriesBase_RadiusFactor_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double RadiusFactor 
        {
            get
            {
                return this._RingSeriesBaseImplementation.RadiusFactor;
            }
            set
            {
                this._RingSeriesBaseImplementation.RadiusFactor = value;
            }
        }

        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRadiusFactor()
        {
            // 0.9 matches ResetRadiusFactor; the exact double comparison means only that literal
            // counts as the default.
            return (this.RadiusFactor != 0.9d);
        }

        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusFactor()
        {
            this.RadiusFactor = 0.9d;
        }
        #endregion// Methods

        #region Properties (public)
        /// <summary>
        /// Provides a visual container that can be used to render visual elements above or on top of all other elements.
        /// </summary>
        /// <param name="container">Can be null. The new container.</param>
        public void ProvideContainer(object container)
        {
            this._RingSeriesBaseImplementation.ProvideContainer(container);
        }
        /// <summary>
        /// Gets or sets the chart that will be bound to the series.
        /// </summary>
        /// <value>An <see cref="UltraDoughnutChart"/> object that represents the assigned chart.</value>
		/// <seealso cref="UltraDoughnutChart"/>
        [LocalizedDescription("RingSeriesBase_Chart_Property")] 
        [LocalizedCategory("LC_Behavior")]
        public UltraDoughnutChart Chart
        {
            get
            {
                return this.chart;
            }
            internal set
            {
                this.chart = value;
                // Detaching clears the implementation's chart and skips tooltip rebuilding and
                // collection syncing.
                if (this.chart == null)
                {
                    this.Implementation.Chart = null;
                    return;
                }
                this.Implementation.Chart = this.chart.Implementation;
                this.OnChartProvided();
            }
        }
        /// <summary>
        /// Gets or sets a Style object that determines the look of leader lines.
        /// </summary>
        /// <value>A <see cref="Style"/> object that represents label style.</value>
		/// <seealso cref="LeaderLineVisibility"/>
		/// <seealso cref="LeaderLineType"/>
        [LocalizedDescription("RingSeriesBase_LeaderLineStyle_Property")] 
        [LocalizedCategory("LC_Appearance")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Style LeaderLineStyle
        {
            get
            {
                // Created on first read and subscribed at once, so edits to the returned style
                // reach the implementation through LeaderStyle_PropertyChanged.
                if (this.leaderLineStyle == null)
                {
                    this.leaderLineStyle = new Style();
                    this.leaderLineStyle.PropertyChanged += new PropertyChangedEventHandler(this.LeaderStyle_PropertyChanged);
                }
                return this.leaderLineStyle;
            }
            set
            {
                if (this.leaderLineStyle != value)
                {
                    if (this.leaderLineStyle != null)
                    {
                        // The old style is unsubscribed so its later changes stop overwriting the
                        // implementation's style.
                        this.leaderLineStyle.PropertyChanged -= new PropertyChangedEventHandler(this.LeaderStyle_PropertyChanged);
                    }
                    this.leaderLineStyle = value;
                    // The implementation holds a converted copy, so later changes to the style
                    // must be pushed again by the PropertyChanged handler.
                    this.Implementation.LeaderLineStyle = this.leaderLineStyle == null ? null : this.leaderLineStyle.ToStyle();
                    if (value != null)
                    {
                        value.PropertyChanged += new PropertyChangedEventHandler(this.LeaderStyle_PropertyChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLeaderLineStyle() 
        { 
            // Checks the field rather than the property, because reading LeaderLineStyle would
            // create an empty style and force serialization.
            return this.leaderLineStyle != null; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLeaderLineStyle() 
        { 
            this.LeaderLineStyle = null; 
        }

        /// <summary>
        /// Determines the style of labels for the "Others" category.
        /// </summary>
        /// <value>A <see cref="Style"/> object that represents label style.</value>
		/// <seealso cref="OthersCategoryType"/>
		/// <seealso cref="OthersCategoryText"/>
		/// <seealso cref="OthersCategoryThreshold"/>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("RingSeriesBase_OthersCategoryStyle_Property")] 
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Style OthersCategoryStyle
        {
            get
            {
                if (this.othersCategoryStyle == null)
                {
                    this.othersCategoryStyle = new Style();
                    this.othersCategoryStyle.PropertyChanged += new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                }
                return this.othersCategoryStyle;
            }
            set
            {
                if (this.othersCategoryStyle != value)
                {
                    if (this.othersCategoryStyle != null)
                    {
                        this.othersCategoryStyle.PropertyChanged -= new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                    }
                    this.othersCategoryStyle = value;
                    this.Implementation.OthersCategoryStyle = this.othersCategoryStyle == null ? null : this.othersCategoryStyle.ToStyle();
                    if (value != null)
                    {
                        value.PropertyChanged += new PropertyChangedEventHandler(this.OthersCategoryStyle_PropertyChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Determines if the property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeOthersCategoryStyle() 
        { 
            // Reads the field so the lazy getter does not create a style just for this check.
            return this.othersCategoryStyle != null; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryStyle() 
        { 
            this.OthersCategoryStyle = null; 
        }

        /// <summary>
        /// Determines the threshold under which slices are considered part of the "Others" category.
        /// </summary>
        /// <value>A <see cref="Double"/> object that represents the threshold.</value>        
		/// <seealso cref="OthersCategoryText"/>
		/// <seealso cref="OthersCategoryType"/>
        /// <seealso cref="OthersCategoryThreshold"/>
        [LocalizedDescription("RingSeriesBase_OthersCategoryThreshold_Property")] 
        [LocalizedCategory("LC_Behavior")]
		public double OthersCategoryThreshold 
		{ 
			get
			{
				return this._RingSeriesBaseImplementation.OthersCategoryThreshold;
			}
			set
			{
                if (this._RingSeriesBaseImplementation.OthersCategoryThreshold != value)
                {
                    // A visible legend is hidden around the threshold change and shown again
                    // afterwards, so it is redrawn with the regrouped "Others" slice.
                    LegendBase legend = this.Legend;
                    bool shouldRedrawLegend = legend != null && legend.Visible;
                    if (shouldRedrawLegend)
                        legend.Visible = false;

                    this._RingSeriesBaseImplementation.OthersCategoryThreshold = value;

                    if (shouldRedrawLegend)
                        legend.Visible = true;
                }
			}
		}
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeOthersCategoryThreshold() 
        { 
            // 3 matches the value ResetOthersCategoryThreshold assigns, so only other thresholds
            // are serialized.
            return this.OthersCategoryThreshold != 3; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOthersCategoryThreshold() 
        { 
            this.OthersCategoryThreshold = 3d; 
        }

        /// <summary>
        /// Gets or sets a Style object that determines the look of the Doughnut when it is selected.
        /// </summary>
        /// <value>A <see cref="Style"/> object that represents the style.</value>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("RingSeriesBase_SelectedStyle_Property")] 
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Style SelectedStyle
        {
            get
            {
                if (this.selectedStyle == null)
                {
                    this.selectedStyle = new Style();
                    this.selectedStyle.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                }
                return this.selectedStyle;
            }
            set
            {
                if (this.selectedStyle != value)
                {
                    if (this.selectedStyle != null)
                    {
                        this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                    }
                    this.selectedStyle = value;
                    this.Implementation.SelectedStyle = this.selectedStyle == null ? null : this.selectedStyle.ToStyle();
                    if (value != null)
                    {
                        value.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeSelectedStyle() 
        { 
            // Reads the field so the lazy getter does not create a style just for this check.
            return this.selectedStyle != null; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSelectedStyle() 
        { 
            this.SelectedStyle = null; 
        }

        /// <summary>
        /// Sets a the data that will be used to render the surface of the series
        /// </summary>
        /// <value>An <see cref="IEnumerable"/> object.</value>
        /// <remarks>
		/// <p class="body">The default value for RingSeriesBase is null.  If this property is null
		/// then the renderer will not finish output.</p>
		/// <p class="body"><seealso cref="ValueMemberPath"/></p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_DataSource_Property")] 
        [LocalizedCategory("LC_Data")]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.All)]
        public object DataSource
        {
            get
            {
                // Bound sources are held by the BoundListManager, while plain enumerables live
                // only in the implementation's ItemsSource.
                return this.isDataBound ? this.BoundListManager.DataSource : this.Implementation.ItemsSource;
            }
            set
            {
                this.SetDataBinding(value, this.DataMember);
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeDataSource() 
        { 
            // Checks the field first so serialization never creates a BoundListManager.
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource(); 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataSource() 
        {
            if (this.isDataBound)
            {
                this.BoundListManager.ResetDataSource();
            }
            // ItemsSource is cleared in both modes, but isDataBound is left as it is.
            this.Implementation.ItemsSource = null;
        }

        /// <summary>
        /// Gets or sets a string specifying the name of a valid list which contains the elements used to fill up the surface of the series.
        /// </summary>
        /// <value>A <see cref="String"/> object.</value>
		/// <remarks>
		/// <p class="body">The default value for RingSeriesBase is null.  If this property is null
		/// then the renderer will not finish output.</p>
		/// <p class="body"><seealso cref="ValueMemberPath"/> </p>
		/// </remarks>
        [LocalizedDescription("RingSeriesBase_DataMember_Property")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [LocalizedCategory("LC_Data")]
        [RefreshProperties(RefreshProperties.All)]
        public string DataMember
        {
            get
            {
                // Reading this creates a BoundListManager if none exists, even for plain unbound
                // data.
                return this.BoundListManager.DataMember;
            }
            set
            {
                this.SetDataBinding(this.DataSource, value);
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeDataMember() 
        { 
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember(); 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataMember()
        {
            if (this.isDataBound)
            {
                this.BoundListManager.ResetDataMember();
            }
        }

        /// <summary>
        /// Gets or sets the LegendBase that is bound to the chart.
        /// </summary>
        /// <value>An <see cref="LegendBase"/> object that represents the assigned legend.</value>
		/// <seealso cref="LegendBase"/>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RingSeriesBase_Legend_Property")] 
        public LegendBase Legend
        {
            get
            {
                if (this.Implementation.Legend == null)
                {
                    return null;
                }
                // The implementation's legend carries a back reference to its wrapper in
                // ExternalObject, which is cast back to LegendBase.
                return (LegendBase)this.Implementation.Legend.ExternalObject;
            }
            set
            {
                if (value == null)
                {
                    this.Implementation.Legend = null;
                    return;
                }
                this.Implementation.Legend = value.Implementation;
            }
        }
        /// <summary>
        /// Determines if the property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLegend() 
        { 
            return this.Legend != null; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLegend() 
        { 
            this.Legend = null; 
        }

        /// <summary>
        /// Gets the collection of brushes used to fill the slices.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <seealso cref="Outlines"/>
        /// </p>
        /// </remarks>
		/// <value>A <see cref="BrushCollection"/> object that presents the fills.</value>
        [LocalizedDescription("RingSeriesBase_Brushes_Property")]
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]                       
        public BrushCollection Brushes
        {
            get 
            {
                if (this.brushes == null)
                {
                    if (this.Implementation.Brushes == null)
                    {
                        this.brushes = new BrushCollection();
                        this.Implementation.Brushes = this.brushes.Target;
                    }
                    else
                    {
                        this.brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);
                    }

                    // While the chart is absent or still initializing, the collection is queued so
                    // OnEndInit or OnChartProvided can sync its cached brushes later instead of
                    // pushing them now.
                    if (!SyncImmediately) this.brushesToSync.Add(this.brushes);
                }
                
                return this.brushes;
            }
            set
            {
                if (this.brushes != value)
                {
                    this.brushes = value;
                    // A null value throws here, because Target is read from the new collection;
                    // ResetBrushes always passes a clone.
                    this.Implementation.Brushes = this.brushes.Target;
                }
            }
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeBrushes() 
        { 
            // Brushes are serialized only when they were created and differ from the
            // implementation's defaults; an untouched collection is never written out.
            return this.brushes != null && BrushCollection.IsSameAs(this.brushes, this.DefaultBrushes) == false; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes() 
        { 
            // A clone is assigned so later edits to Brushes never change the cached defaults used
            // by ShouldSerializeBrushes.
            this.Brushes = this.DefaultBrushes.CloneInternal(); 
        }

        /// <summary>
        /// Gets the collection of brushes used to draw the outlines of the slices.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <seealso cref="Brushes"/>
        /// </p>
        /// </remarks>
		/// <value>A <see cref="BrushCollection"/> object that presents the outlines.</value>		
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("RingSeriesBase_Outlines_Property")]
        public BrushCollection Outlines 
        {
			get
			{
                if (this.outlines == null)
                {
                    if (this.Implementation.Outlines == null)
                    {
                        this.outlines = new BrushCollection();
                        this.Implementation.Outlines = this.outlines.Target;
                    }
                    else
                    {
                        this.outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);
                    }

                    // Same deferral as Brushes: queued until the chart exists and has finished
                    // initializing.
                    if (!SyncImmediately) this.brushesToSync.Add(this.outlines);
                }
                
                return this.outlines;
			}
			set
			{
                if (this.outlines != value)
                {
                    this.outlines = value;
                    // A null value throws here for the same reason as in Brushes.
                    this.Implementation.Outlines = this.outlines.Target;
                }
			}
        }
        /// <summary>
        /// Determines if property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeOutlines() 
        { 
            // Unlike ShouldSerializeBrushes, this reads the Outlines property, which creates and
            // queues the collection if it does not exist yet.
            return BrushCollection.IsSameAs(this.Outlines, this.DefaultOutlines) == false; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines() 
        { 
            this.Outlines = this.DefaultOutlines.CloneInternal(); 
        }
		
        /// <summary>
        /// Governs whether a default tooltip is shown when the mouse hovers over the surface of
        /// the doughnut.
        /// </summary>
        /// <value>A <see cref="Boolean"/> value. If true, tooltips are shown.</value>
        [LocalizedDescription("RingSeriesBase_ShowDefaultTooltip_Property")] 
        [LocalizedCategory("LC_Behavior")]
        public bool ShowDefaultTooltip 
        {
            get 
            {
                return this.showDefaultTooltip; 
            }
            set
            {
                if (this.showDefaultTooltip != value)
                {
                    this.showDefaultTooltip = value;

                    if (this.showDefaultTooltip)
                    {
                        // Before a chart is provided tooltipContainer is null, so this assigns
                        // null; OnChartProvided attaches the container once it exists.
                        this.Implementation.ToolTip = this.tooltipContainer;
                    }
                    else
                    {
                        // The tooltip is detached only when no TooltipContentUpdating handler
                        // still needs the same container.
                        if (this._tooltipContentUpdating == null)
                            this.Implementation.ToolTip = null;
                    }
                }
            }
		}
        /// <summary>
        /// Determines if the property needs to be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeShowDefaultTooltip() 
        { 
            return this.showDefaultTooltip; 
        }
        /// <summary>
        /// Resets the property to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShowDefaultTooltip() 
        { 
            this.ShowDefaultTooltip = false; 
        }
        #endregion //Properties (public)

        #region Properties (Internal)
        
		/// <summary>
		/// Gets the BoundListManager object that handles the data binding.
		/// </summary>
		internal BoundListManager BoundListManager
		{
			get
			{
				if (this.boundListManager == null)
				{
					// Created lazily with an owner that points back to this series.
					this.boundListManager = new BoundListManager(new RingSeriesBoundListOwner(this));
				}
				return this.boundListManager;
			}
		}
        #endregion //Properties (Internal)
        
        #region Properties (Private)
        private BrushCollection DefaultBrushes
        {
            get
            {
                if (this.defaultBrushes == null)
                {
                    // Built once from the implementation's defaults and cached; serve only as a
                    // comparison and a source for clones.
                    this.defaultBrushes = new BrushCollection(this.Implementation.GetDefaultBrushes());
                }
                return this.defaultBrushes;
            }
        }
        private BrushCollection DefaultOutlines
        {
            get
            {
                if (this.defaultOutlines == null)
                {
                    this.defaultOutlines = new BrushCollection(this.Implementation.GetDefaultOutlines());
                }
                return this.defaultOutlines;
            }
        }
        bool SyncImmediately 
        { 
            get 
            { 
                // Syncing is deferred while no chart is assigned or the chart is still
                // initializing.
                return this.chart != null && !chart.IsInitializing; 
            } 
        }
        #endregion //Properties (Private)

        #region Methods (Abstract)
        /// <summary>
        /// Synchronizes the series' collections with the underlying implementation.
        /// </summary>
        protected internal abstract void SynchronizeCollections();
        #endregion //Methods (Abstract)

        #region Methods (Private)

        private void OnCreateRingSeriesBase()
        {
            // The implementation asks the wrapper for platform-specific legend items and badge
            // containers through these factories.
            this.Implementation.CreateLegendItemContent = delegate
            {
                return new LegendItemContent();
            };

            this.Implementation.View.CreateLegendBadgeContainer = delegate
            {
                return new RenderingContainer();
            };

            // The back reference lets implementation-side objects find this wrapper.
            this.Implementation.ExternalObject = this;

            // Created here because the Brushes and Outlines getters add to it before any chart is
            // attached.
            this.brushesToSync = new List<BrushCollection>();
        }
        private void OnChartProvided()
        {
            #region BackwardsCompatibility
            // A chart can be assigned more than once, so any tooltip proxy and content built for a
            // previous chart are hidden and destroyed before new ones are made for this chart.
            if (this.tooltipContainer != null)
            {
                this.tooltipContainer.EnsureHidden();
                this.tooltipContainer.Destroy();
            }
            if (this.tooltipContent != null)
            {
                this.tooltipContent.EnsureHidden();
                this.tooltipContent.Destroy();
            }
            this.tooltipContainer = new CompositeTooltipProxy(chart);
            this.tooltipContent = new DoughnutChartTooltipContent();
            this.tooltipContent.CurrentContent = new DefaultTooltipControl();
            this.tooltipContainer.AddChildContent(this.tooltipContent);

            // The default tooltip is attached only when no TooltipContentUpdating handler exists;
            // with a handler, the next block attaches the same container with custom content.
            if (this.showDefaultTooltip && this._tooltipContentUpdating == null)
            {
                this.Implementation.ToolTip = this.tooltipContainer;
            }
            // A TooltipContentUpdating handler subscribed before any chart was set could not be
            // wired because tooltipContent was still null; it is wired here.
            if (this._tooltipContentUpdating != null)
            {
                this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                this.Implementation.ToolTip = this.tooltipContainer;
            }
            #endregion //BackwardsCompatibility
            this.SynchronizeCollections();

            // Queued collections are only synced here when the chart is already past
            // initialization; otherwise OnEndInit performs the sync.
            if (SyncImmediately)
            {
                foreach (BrushCollection brushCollection in brushesToSync)
                {
                    brushCollection.SyncCachedBrushes();
                }
            }
        }
        internal virtual void OnEndInit()
        {
            if (isDataBound)
            {
                // Data binding set while the chart was initializing is replayed with forceUpdate
                // so the bound list is applied now that initialization has finished.
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            }

            // Collections created before a chart was attached or while it was initializing were
            // queued rather than synced; this flushes every queued collection once initialization
            // ends.
            foreach (BrushCollection brushCollection in brushesToSync)
            {
                brushCollection.SyncCachedBrushes();
            }
        }
        #endregion //Methods (Private)

        #region Methods (Public)
        #region SetDataBinding
        /// <summary>
		/// Sets the data binding parameters for the series.
		/// </summary>
		/// <param name="dataSource">An object that represents the collection for data binding.</param>
		/// <param name="dataMember">A <see cref="string"/> object that represents the name of the collection within the assigned 
		/// object assigned as the data binding source.</param>
		public void SetDataBinding(object dataSource, string dataMember)
		{
            this.SetDataBindingHelper(dataSource, dataMember, false);
		}
        private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
        {
			// An IBindingList, an IListSource or any non-empty data member routes through the
			// BoundListManager so currency and list changes are tracked; everything else is handed
			// to the implementation as a plain enumerable.
			if (dataSource is System.ComponentModel.IBindingList ||
				dataSource is System.ComponentModel.IListSource ||
				!string.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
			}
			else
			{
                // Anything that is neither a binding list, a list source nor paired with a data
                // member must at least be enumerable; null passes through and clears the items
                // source.
                if (dataSource != null && !(dataSource is System.Collections.IEnumerable))
                    throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));

				// treat it as normal databinding
				if (this.isDataBound)
				{
					// need to reset the RingSeriesBoundListOwner 
					// referenced by the BoundListManager					
					this.BoundListManager.Dispose();
					// Clearing the field lets the BoundListManager getter build a fresh manager
					// with a new owner the next time binding is switched back on.
					this.boundListManager = null;				
				}
				this.isDataBound = false;
				this.Implementation.ItemsSource = (System.Collections.IEnumerable)dataSource;
			}
		}
        #endregion //SetDataBinding
        #endregion Methods (Public)

        #region Methods (Private)
        private void ResetInternal() 
        {
            // Passing nulls takes the unbound branch, disposing any BoundListManager and clearing
            // ItemsSource.
            this.SetDataBindingHelper(null, null, false);
            this.ResetLegend();
            this.ResetShowDefaultTooltip();
            this.ResetSelectedStyle();
            this.ResetOthersCategoryStyle();
            this.ResetOthersCategoryThreshold();
            this.ResetLeaderLineStyle();
            this.ResetBrushes();
            this.ResetOutlines();
        }
        #endregion //Methods (Private)

        #region Event handlers
        private void LeaderStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) 
        {
			// Reconverts the whole style on any property change; the handler is attached only
			// while leaderLineStyle is non-null.
			this.Implementation.LeaderLineStyle = this.leaderLineStyle.ToStyle();
        }
        private void OthersCategoryStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) 
        {
			this.Implementation.OthersCategoryStyle = this.othersCategoryStyle.ToStyle();
        }
        private void SelectedStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Implementation.SelectedStyle = this.selectedStyle.ToStyle();
        }
        #endregion // Event handlers

        #region Events
        #region FormatLabel
        /// <summary>
        ///  Occurs when the label occurs for the pie element.
        /// </summary>
        [LocalizedDescription("RingSeriesBase_FormatLabel_Event")]
        public event FormatLabelHandler FormatLabel
        {
            add
            {
                _formatLabel += value;
                // A single wrapper delegate forwards to all subscribers; the last subscriber's
                // Label result is returned.
                if (_formatLabel != null)
                {
                    this.Implementation.FormatLabel = 
                        delegate(object val)
                        {
                            // The true flag marks a slice label; FormatLegendLabel passes false
                            // for legend labels.
                            FormatLabelEventArgs args = new FormatLabelEventArgs((Controls.Charts.PieSliceDataContext)val, true);
                            _formatLabel(this, args);
                            return args.Label;                            
                        };
                }
            }
            remove
            {
                _formatLabel -= value;
                // The implementation callback is cleared once nobody listens, so default labels
                // are used again.
                if (_formatLabel == null)
                {
                    this.Implementation.FormatLabel = null;
                }
            }
        }
        #endregion //FormatLabel

        #region FormatLegendLabel
        /// <summary>
        ///  Occurs when the legend label occurs for the pie element.
        /// </summary>
        [LocalizedDescription("RingSeriesBase_FormatLegendLabel_Event")]
        public event FormatLabelHandler FormatLegendLabel
        {
            add
            {
                _formatLegendLabel += value;
                if (_formatLegendLabel != null)
                {
                    this.Implementation.FormatLegendLabel = 
                        delegate(object val)
                        {
                            FormatLabelEventArgs args = new FormatLabelEventArgs((Controls.Charts.PieSliceDataContext)val, false);
                            _formatLegendLabel(this, args);
                            return args.Label;
                        };
                }
            }
            remove 
            {
                _formatLegendLabel -= value;
                // Once nobody listens, the callback is cleared and default legend labels are used.
                if (_formatLegendLabel == null)
                {
                    this.Implementation.FormatLegendLabel = null;
                }
            }
        }
        #endregion //FormatLegendLabel

        #region TooltipContentUpdating
        /// <summary>
        /// Occurs when tooltip's content needs to be filled.
        /// </summary>
        [LocalizedDescription("RingSeriesBase_TooltipContentUpdating_Event")]
        public event DoughnutChartTooltipContentHandler TooltipContentUpdating
        {
            add 
			{
                this._tooltipContentUpdating += value;
                if (this._tooltipContentUpdating != null)
                {
                    // Before a chart is provided tooltipContent is null, so the handler is only
                    // stored and OnChartProvided wires it later.
                    if (this.tooltipContent != null)
                    {
                        this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                        this.Implementation.ToolTip = this.tooltipContainer;
                    }
                }
            }
            remove 
			{
                this._tooltipContentUpdating -= value;
                if (this.tooltipContent != null)
                {
                    if (this._tooltipContentUpdating == null)
                    {
                        this.tooltipContent.GetDoughnutChartContent = null;
                        // The tooltip stays attached if the default tooltip is still enabled, even
                        // after the last custom handler is removed.
                        if (!this.showDefaultTooltip)
                        {
                            this.Implementation.ToolTip = null;
                        }
                    }
                    else
                        this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
                }
            }
        }
        #endregion //TooltipContentUpdating
        #endregion //Events
    }
}
