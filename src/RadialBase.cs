using System;
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Win.DataVisualization;

using iChartBrush = Infragistics.Controls.Charts.Brush;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Designer-facing wrapper over the chart engine's radial series. Every setting is forwarded to
    /// the wrapped engine object, and this class holds only the wrapper axis objects and their ids.
    /// </summary>
    public class RadialBase : MarkerSeries
    {
        #region Private Members

        /// <summary>
        /// The wrapper axes are kept here because the engine is only handed their Implementation
        /// objects, so the getters return these fields rather than reading back from the engine.
        /// </summary>
        CategoryAngleAxis _angleAxis;
        NumericRadiusAxis _valueAxis;
        Infragistics.Controls.Charts.RadialBase _RadialBaseImplementation;
        /// <summary>
        /// Id cached for a deserialized reference to an axis that has not been resolved yet.
        /// Guid.Empty means no reference.
        /// </summary>
        Guid _angleAxisId = Guid.Empty;
        Guid _valueAxisId = Guid.Empty;
        #endregion

        #region Constructors

		/// <summary>
		/// The engine object must not be null, because every property and method dereferences it
		/// without checking.
		/// </summary>
		internal RadialBase(Infragistics.Controls.Charts.RadialBase RadialBaseImpl)
			: base(RadialBaseImpl)
        {
            _RadialBaseImplementation = RadialBaseImpl;
        }

		#endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public bool IsRadial
        {
            get
            {
                return _RadialBaseImplementation.IsRadial;
            }
        }

        /// <summary>
        /// Gets or sets the AngleAxis for the RadialBase.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RadialBase_AngleAxis_Property")]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public CategoryAngleAxis AngleAxis
        {
            get
            {
                return _angleAxis;
            }
            set
            {
                // Setting null also clears the cached id so that ShouldSerializeAngleAxisId turns
                // false and the reference is dropped rather than resolved again later.
                _angleAxis = value;
                if (_angleAxis == null)
                {
                    Implementation.AngleAxis = null;
                    _angleAxisId = Guid.Empty;
                    return;
                }
                // A non-null axis leaves _angleAxisId untouched, but the getter of AngleAxisId
                // then reports the live axis's Id instead.
                Implementation.AngleAxis = _angleAxis.Implementation;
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
        /// Gets or sets the ValueAxis for the RadialBase.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("RadialBase_ValueAxis_Property")]
        public NumericRadiusAxis ValueAxis
        {
            get
            {
                return _valueAxis;
            }
            set
            {
                // Null clears both the engine binding and the cached id, in the same pattern as
                // AngleAxis.
                _valueAxis = value;
				if (_valueAxis == null)
				{
					Implementation.ValueAxis = null;
					_valueAxisId = Guid.Empty;
                    return;
				}
				Implementation.ValueAxis = _valueAxis.Implementation;
            }
        }

        /// <summary>
        /// Gets whether the ValueAxis property should be serialized
        /// </summary>
        protected bool ShouldSerializeValueAxis()
		{
			return ValueAxis != null;
		}

        /// <summary>
        /// Resets the ValueAxis property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueAxis()
		{
            this.ValueAxis = null;
		}


        /// <summary>
        /// Gets or sets the AngleAxisId for the RadialBase.
		/// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Visible)]
        public Guid AngleAxisId
		{
            // Once an axis object is attached its Id wins, and the stored field is only used
            // before FixupAxisReferences has run.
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
				// Only records the id. The axis object is not looked up until FixupAxisReferences
				// runs.
				_angleAxisId = value;
			}
        }

		/// <summary>
		/// The id is written by the designer in place of the axis object, which is hidden from
		/// serialization. It is skipped only when it is Guid.Empty.
		/// </summary>
		protected internal bool ShouldSerializeAngleAxisId()
		{
			return !object.Equals(AngleAxisId, Guid.Empty);
		}

        /// <summary>
        /// Gets or sets the ValueAxisId for the RadialBase.
		/// </summary>
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Guid ValueAxisId
		{
            get
			{
				if (ValueAxis != null)
				{
                    return ValueAxis.Id;
				}
				return _valueAxisId;
            }
			set
			{
				_valueAxisId = value;
			}
        }

		protected internal bool ShouldSerializeValueAxisId()
		{
			return !object.Equals(ValueAxisId, Guid.Empty);
		}


        /// <summary>
        /// Runs after deserialization to turn the stored ids back into axis objects from the
        /// chart's axis collection. Each axis is resolved only when a non-empty id exists. If the
        /// found axis is not of the expected type, the as-cast yields null, and that clears the
        /// binding and the id.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis result = null;
            if (ShouldSerializeAngleAxisId())
            {
                result = Series.AxisFromId(axes, this.AngleAxisId, this.AngleAxis);
                this.AngleAxis = result as CategoryAngleAxis;
            }
            if (ShouldSerializeValueAxisId())
            {
                result = Series.AxisFromId(axes, this.ValueAxisId, this.ValueAxis);
                this.ValueAxis = result as NumericRadiusAxis;
            }

        }

        /// <summary>
        /// Called with the property name as a string, so renaming AngleAxis or ValueAxis breaks the
        /// matching here. With setId true, result must not be null, because result.Id is read after
        /// the cast.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == "AngleAxis")
            {
                this.AngleAxis = result as CategoryAngleAxis;
                if (setId)
                {
                    // Assigned after the axis so that the id is not wiped out. Setting the axis to
                    // null would otherwise reset the id to Guid.Empty.
                    this.AngleAxisId = result.Id;
                }
            }
            else if (propName == "ValueAxis")
            {
                this.ValueAxis = result as NumericRadiusAxis;
                if (setId)
                {
                    this.ValueAxisId = result.Id;
                }
            }

        }

		void ResetInternal()
		{
			ResetAngleAxis();
			ResetValueAxis();
		}

		#endregion

        #region Public Methods

        /// <summary>
        /// Restores the Infragistics.Win.DataVisualization.RadialBase properties to their default values.
        /// </summary>
        public new void Reset()
        {
            // Only ClipSeriesToBounds and the two axes are reset here. Other base-class settings
            // keep their values.
            ResetClipSeriesToBounds();
            ResetInternal();
        }

        #endregion

        #region Private Properties

        internal Infragistics.Controls.Charts.RadialBase Implementation
        {
            get
            {
                return this._RadialBaseImplementation;
            }
        }



		#endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets whether to clip series to bounds
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("RadialBase_ClipSeriesToBounds_Property")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return _RadialBaseImplementation.ClipSeriesToBounds;
            }
            set
            {
                _RadialBaseImplementation.ClipSeriesToBounds = value;
            }
        }

        /// <summary>
        /// Gets whether the ClipSeriesToBounds property should be serialized.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds()
        {
            // The default is false, so only true is written by the designer.
            return ClipSeriesToBounds != false;
        }

        /// <summary>
        /// Resets the ClipSeriesToBounds property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetClipSeriesToBounds()
        {
            ClipSeriesToBounds = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the series item that is closest to a world space position.
        /// </summary>
        public Object GetItem(Point world)
        {
            return _RadialBaseImplementation.GetItem(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// returns the absolute polar angle in world coordinates from the 
        /// provided world point.
        /// </summary>
        /// <param name="world">The world position to use to get the angle in world coordinates.</param>
        /// <returns>An angle.</returns>
        public Double GetAngleFromWorld(Point world)
        {
            return _RadialBaseImplementation.GetAngleFromWorld(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Gets the exact item index given a point in world coordinates. The index
        /// returned will roughly be equivelent to the angle of the world p divided by
        /// the angle range of the angle axis converted into world angle range.
        /// </summary>
        public double GetExactItemIndex(Point world)
        {
            // The result is fractional. For example, a point halfway between item 3 and item 4
            // gives about 3.5.
            return _RadialBaseImplementation.GetExactItemIndex(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Provides the item index that is either at or adjacently closest to a position in 
        /// world coordinates.
        /// </summary>
        /// <param name="world">A Point in world coordinates to compare against items.</param>
        /// <returns>The closest matching data item index, or -1 if nothing is found.</returns>
        public int GetItemIndex(Point world)
        {
            return _RadialBaseImplementation.GetItemIndex(DVAPIConverters.ConvertPoint(world));
        }

        /// <summary>
        /// Scrolls an item into view.
        /// </summary>
        public bool ScrollIntoView(Object item)
        {
            return _RadialBaseImplementation.ScrollIntoView(item);
        }
        #endregion
    }
}
