/*
 * Wraps the chart library's category axes in designer-facing classes that forward each property
 * and method to an implementation object handed to the constructor. The base class adds data
 * binding with two paths. A source that is an IListSource or IBindingList, or comes with a data
 * member, goes through a lazily created BoundListManager. Any other enumerable is written straight
 * to Implementation.ItemsSource. The isDataBound flag records which path is active and steers the
 * DataSource getter, the resets, re-binding at end of initialization and re-binding when the
 * implementation reports a SeriesViewer change. Each settable property has a ShouldSerialize/Reset
 * pair that fixes its designer default.
 */
using System;
using System.Windows;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics.Shared;


namespace Infragistics.Win.DataVisualization
{
	public abstract class CategoryAxisBase : Axis
	{
		/// <summary>
		/// Created on first access through the BoundListManager property. It is disposed and set
		/// back to null when binding switches to a plain enumerable, so a later access builds a
		/// fresh manager.
		/// </summary>
		private BoundListManager boundListManager;
		/// <summary>
		/// True while the source and member live in the manager; false while the enumerable sits
		/// directly in Implementation.ItemsSource.
		/// </summary>
		private bool isDataBound;
		/// <summary>
		/// Set once by the constructor; the same object also backs the base Axis and the typed
		/// field of each derived axis.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryAxisBase _CategoryAxisBaseImplementation;

		/// <summary>
		/// Builds the manager on first use. The DataMember getter reads through here, so reading
		/// DataMember creates a manager even when the axis is not bound.
		/// </summary>
		internal BoundListManager BoundListManager
		{
			get
			{
				if (boundListManager == null)
				{
					boundListManager = new BoundListManager(new CategoryAxisBoundListOwner(this));
				}
				return boundListManager;
			}
		}


		#region DataSource

		/// <summary>
		/// The getter returns Implementation.ItemsSource when unbound and the manager's source when
		/// bound. The setter keeps the current DataMember and re-runs the binding decision, so
		/// assigning a source can switch paths.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[AttributeProvider(typeof(IListSource))]
		[LocalizedDescription("CategoryAxisBase_DataSource_Property")]
		public object DataSource
		{
			get
			{
				if (!isDataBound)
				{
					return this.Implementation.ItemsSource;
				} else
				{
					return this.BoundListManager.DataSource;
				}
			}
			set
			{
				this.SetDataBinding(value, this.DataMember);
			}
		}

		/// <summary>
		/// Checks the field, not the property, so asking whether to serialize never creates a
		/// manager; with no manager the answer is false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataSource()
		{
			return boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}

		/// <summary>
		/// The manager is reset only on the bound path, but ItemsSource is cleared on both paths.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			if (isDataBound)
			{
				this.BoundListManager.ResetDataSource();
			}
			this.Implementation.ItemsSource = null;
		}


		#endregion

		#region DataMember

		/// <summary>
		/// The setter pairs the new member with the current source and re-runs the binding
		/// decision. Any non-empty member sends even a plain list down the manager path.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[LocalizedDescription("CategoryAxisBase_DataMember_Property")]
		public string DataMember
		{
			get
			{
				return this.BoundListManager.DataMember;
			}
			set
			{
                this.SetDataBinding(this.DataSource, value);
			}
		}

		/// <summary>
		/// Uses the same field check as ShouldSerializeDataSource, so no manager is created just to
		/// answer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataMember()
		{
            return boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		/// <summary>
		/// Has no effect while unbound, because the member is then held only by a manager that is
		/// not in use.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if (isDataBound)
			{
				this.BoundListManager.ResetDataMember();
			}
		}


		#endregion

		/// <summary>
		/// After the base finishes initialization, a bound axis re-applies its current source and
		/// member with forceUpdate set, instead of the false that SetDataBinding passes.
		/// </summary>
		internal override void OnEndInit()
		{
			base.OnEndInit();
			if (isDataBound)
			{
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
			}
		}
		/// <summary>
		/// Called once, from the constructor, after the implementation field is assigned; hooks the
		/// implementation's property notifications so Implementation_PropertyUpdated can re-bind.
		/// </summary>
		private void OnCreateCategoryAxisBase()
        {
            this.Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.Implementation_PropertyUpdated);
        }
        /// <summary>
        /// Converts the wrapper ScalerParams to the chart library's type with an explicit cast and
        /// forwards the call.
        /// </summary>
        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }
        /// <summary>
        /// Public entry point; never forces an update, unlike the re-binds from OnEndInit and
        /// Implementation_PropertyUpdated.
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.SetDataBindingHelper(dataSource, dataMember, false);
        }
        /// <summary>
        /// Picks the binding path. A DataTable with no member is an IListSource, so it goes to the
        /// manager. A List&lt;T&gt; with a null or empty member goes to ItemsSource. The same list
        /// with member "Orders" goes to the manager. A non-null value that is not enumerable, such
        /// as an int, throws ArgumentException. Null with no member disposes any manager and clears
        /// ItemsSource.
        /// </summary>
        private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
        {
            if (dataSource is IListSource || dataSource is IBindingList || !string.IsNullOrEmpty(dataMember))
            {
                this.isDataBound = true;
                this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
            }
            else
            {
                // This check runs before any teardown, so a failed call leaves the previous
                // binding and manager in place.
                if (dataSource != null && !(dataSource is System.Collections.IEnumerable))
                {
                    throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
                }
                // The manager is dropped only when leaving the bound path. Setting the field to
                // null lets the lazy property build a new one if binding returns to the manager
                // path.
                if (this.isDataBound)
                {
                    this.BoundListManager.Dispose();
                    this.boundListManager = null;
                }
                this.isDataBound = false;
                // The as cast gives null for a null source, which clears the implementation's
                // items.
                this.Implementation.ItemsSource = dataSource as System.Collections.IEnumerable;
            }
        }
        /// <summary>
        /// Passing null for both source and member always takes the unbound branch: any manager is
        /// disposed and ItemsSource is cleared.
        /// </summary>
        private void ResetInternal()
        {
            this.SetDataBindingHelper(null, null, false);
        }
        /// <summary>
        /// Only a SeriesViewer change on a bound axis re-binds, and it forces the update; every
        /// other property notification is ignored here.
        /// </summary>
        private void Implementation_PropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
        {
            if (e.PropertyName == "SeriesViewer" && this.isDataBound)
            {
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            }
        }

        internal Infragistics.Controls.Charts.CategoryAxisBase Implementation
        {
            get
            {
                return _CategoryAxisBaseImplementation;
            }
        }
        /// <summary>
        /// The field must be assigned before OnCreateCategoryAxisBase runs, because that method
        /// reaches the implementation through the Implementation property, which would otherwise
        /// still return null.
        /// </summary>
        internal CategoryAxisBase(Infragistics.Controls.Charts.CategoryAxisBase CategoryAxisBaseImpl) : base(CategoryAxisBaseImpl)
        {
            _CategoryAxisBaseImplementation = CategoryAxisBaseImpl;
            OnCreateCategoryAxisBase();
        }
        /// <summary>
        /// Restores Gap to 0.2, Overlap to 0 and UseClusteringMode to false, then unbinds through
        /// ResetInternal. Each derived axis declares its own Reset with the same signature, which
        /// hides this one, so which steps run depends on the static type of the reference.
        /// </summary>
        public void Reset()
        {
            ResetGap();
            ResetOverlap();
            ResetUseClusteringMode();
            ResetInternal();
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsContinuous
        {
            get
            {
                return _CategoryAxisBaseImplementation.IsContinuous;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCategory
        {
            get
            {
                return _CategoryAxisBaseImplementation.IsCategory;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ItemsCount
        {
            get
            {
                return _CategoryAxisBaseImplementation.ItemsCount;
            }
        }
        /// <summary>
        /// Forwards to the implementation; the ShouldSerialize/Reset pair below treats 0.2 as the
        /// default.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategoryAxisBase_Gap_Property")]
        public double Gap
        {
            get
            {
                return _CategoryAxisBaseImplementation.Gap;
            }
            set
            {
                _CategoryAxisBaseImplementation.Gap = value;
            }
        }
        /// <summary>
        /// An exact floating-point comparison; ResetGap writes the same 0.2 literal, so a reset
        /// value reads as default and is not serialized.
        /// </summary>
        protected bool ShouldSerializeGap()
        {
            return Gap != 0.2;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGap()
        {
            Gap = 0.2;
        }
        /// <summary>
        /// Forwards to the implementation; the default is 0.
        /// </summary>
        [LocalizedDescription("CategoryAxisBase_Overlap_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double Overlap
        {
            get
            {
                return _CategoryAxisBaseImplementation.Overlap;
            }
            set
            {
                _CategoryAxisBaseImplementation.Overlap = value;
            }
        }
        protected bool ShouldSerializeOverlap()
        {
            return Overlap != 0.0;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOverlap()
        {
            Overlap = 0.0;
        }
        /// <summary>
        /// Forwards to the implementation; the default is false, so the value is serialized only
        /// when it is true.
        /// </summary>
        [LocalizedDescription("CategoryAxisBase_UseClusteringMode_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool UseClusteringMode
        {
            get
            {
                return _CategoryAxisBaseImplementation.UseClusteringMode;
            }
            set
            {
                _CategoryAxisBaseImplementation.UseClusteringMode = value;
            }
        }
        protected bool ShouldSerializeUseClusteringMode()
        {
            return UseClusteringMode;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseClusteringMode()
        {
            UseClusteringMode = false;
        }

        /// <summary>
        /// Converts the System.Drawing point to the chart library's point type, asks the
        /// implementation for the category's bounds and converts the rectangle back.
        /// </summary>
        public Rectangle GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            return DVAPIConverters.ConvertRect(_CategoryAxisBaseImplementation.GetCategoryBoundingBox(DVAPIConverters.ConvertPoint(point), useInterpolation, singularWidth));
        }

        /// <summary>
        /// Same conversions as GetCategoryBoundingBox, but passes the caller's orientation through
        /// instead of leaving it to the implementation.
        /// </summary>
        public Rectangle GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            return DVAPIConverters.ConvertRect(_CategoryAxisBaseImplementation.GetCategoryBoundingBoxHelper(DVAPIConverters.ConvertPoint(point), useInterpolation, singularWidth, isVertical));
        }

        public double UnscaleValue(double unscaledValue)
        {
            return _CategoryAxisBaseImplementation.UnscaleValue(unscaledValue);
        }

        /// <summary>
        /// This and the four Notify methods below only forward item-change notices to the
        /// implementation.
        /// </summary>
        public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            _CategoryAxisBaseImplementation.HandleCollectionChanged(e);
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _CategoryAxisBaseImplementation.NotifySetItem(index, oldItem, newItem);
        }

        public void NotifyClearItems()
        {
            _CategoryAxisBaseImplementation.NotifyClearItems();
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _CategoryAxisBaseImplementation.NotifyInsertItem(index, newItem);
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _CategoryAxisBaseImplementation.NotifyRemoveItem(index, oldItem);
        }
    }
	/// <summary>
	/// Horizontal category axis. Its Implementation property hides the base one and returns the
	/// derived-typed field; both fields hold the one object passed through the constructors.
	/// </summary>
	public class CategoryXAxis : CategoryAxisBase
	{
        private Infragistics.Controls.Charts.CategoryXAxis _CategoryXAxisImplementation;


        /// <summary>
        /// Casts the wrapper ScalerParams to the chart library's type and forwards to the typed
        /// implementation.
        /// </summary>
        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        /// <summary>
        /// Hides the base GetUnscaledValue; both forward to the same object with the same cast.
        /// </summary>
        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        internal Infragistics.Controls.Charts.CategoryXAxis Implementation
        {
            get
            {
                return _CategoryXAxisImplementation;
            }
        }
        /// <summary>
        /// Creates a new chart-library axis for the wrapper to own and forward to.
        /// </summary>
        public CategoryXAxis() : this(new Infragistics.Controls.Charts.CategoryXAxis())
        {
        }
        /// <summary>
        /// The base constructor stores the object and subscribes to it first; this one then keeps a
        /// reference of the derived type.
        /// </summary>
        internal CategoryXAxis(Infragistics.Controls.Charts.CategoryXAxis CategoryXAxisImpl) : base(CategoryXAxisImpl)
        {
            _CategoryXAxisImplementation = CategoryXAxisImpl;
        }
        /// <summary>
        /// Resets only the two interval properties; it does not call the base Reset, so Gap,
        /// Overlap, clustering and binding are left unchanged.
        /// </summary>
        public void Reset()
        {
            ResetInterval();
            ResetMinorInterval();
        }
        /// <summary>
        /// NaN means no interval has been set; the applied value is exposed by ActualInterval.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(double.NaN)]
        [LocalizedDescription("CategoryXAxis_Interval_Property")]
        public double Interval
        {
            get
            {
                return _CategoryXAxisImplementation.Interval;
            }
            set
            {
                _CategoryXAxisImplementation.Interval = value;
            }
        }
        /// <summary>
        /// Uses IsNaN because a comparison such as Interval != double.NaN is true even when
        /// Interval is NaN, which would make every value look non-default.
        /// </summary>
        protected bool ShouldSerializeInterval()
        {
            return !double.IsNaN(Interval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            Interval = double.NaN;
        }
        /// <summary>
        /// Read-only, hidden from the property grid and never serialized.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get
            {
                return _CategoryXAxisImplementation.ActualInterval;
            }
        }
        /// <summary>
        /// NaN means unset, like Interval.
        /// </summary>
        [DefaultValue(double.NaN)]
        [LocalizedDescription("CategoryXAxis_MinorInterval_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double MinorInterval
        {
            get
            {
                return _CategoryXAxisImplementation.MinorInterval;
            }
            set
            {
                _CategoryXAxisImplementation.MinorInterval = value;
            }
        }
        protected bool ShouldSerializeMinorInterval()
        {
            return !double.IsNaN(MinorInterval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            MinorInterval = double.NaN;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get
            {
                return _CategoryXAxisImplementation.ActualMinorInterval;
            }
        }

        public void ScrollIntoView(object item)
        {
            _CategoryXAxisImplementation.ScrollIntoView(item);
        }

        /// <summary>
        /// Forwards the range unchanged; no ordering of minimum and maximum is enforced here.
        /// </summary>
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
            _CategoryXAxisImplementation.ScrollRangeIntoView(minimum, maximum);
        }
    }
/// <summary>
/// Vertical category axis, built the same way as CategoryXAxis. It adds IsVertical and its own
/// GetCategoryBoundingBox, which hides the base version and calls the Y implementation.
/// </summary>
public class CategoryYAxis : CategoryAxisBase
	{
        private Infragistics.Controls.Charts.CategoryYAxis _CategoryYAxisImplementation;


        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        internal Infragistics.Controls.Charts.CategoryYAxis Implementation
        {
            get
            {
                return _CategoryYAxisImplementation;
            }
        }
        public CategoryYAxis() : this(new Infragistics.Controls.Charts.CategoryYAxis())
        {
        }
        internal CategoryYAxis(Infragistics.Controls.Charts.CategoryYAxis CategoryYAxisImpl) : base(CategoryYAxisImpl)
        {
            _CategoryYAxisImplementation = CategoryYAxisImpl;
        }
        /// <summary>
        /// Resets only the two intervals to NaN, leaving the base-class settings and binding
        /// unchanged.
        /// </summary>
        public void Reset()
        {
            ResetInterval();
            ResetMinorInterval();
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVertical
        {
            get
            {
                return _CategoryYAxisImplementation.IsVertical;
            }
        }
        /// <summary>
        /// NaN means unset, and ShouldSerializeInterval checks with IsNaN for the same reason as on
        /// CategoryXAxis.
        /// </summary>
        [DefaultValue(double.NaN)]
        [LocalizedDescription("CategoryYAxis_Interval_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double Interval
        {
            get
            {
                return _CategoryYAxisImplementation.Interval;
            }
            set
            {
                _CategoryYAxisImplementation.Interval = value;
            }
        }
        protected bool ShouldSerializeInterval()
        {
            return !double.IsNaN(Interval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            Interval = double.NaN;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get
            {
                return _CategoryYAxisImplementation.ActualInterval;
            }
        }
        [DefaultValue(double.NaN)]
        [LocalizedDescription("CategoryYAxis_MinorInterval_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double MinorInterval
        {
            get
            {
                return _CategoryYAxisImplementation.MinorInterval;
            }
            set
            {
                _CategoryYAxisImplementation.MinorInterval = value;
            }
        }
        protected bool ShouldSerializeMinorInterval()
        {
            return !double.IsNaN(MinorInterval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            MinorInterval = double.NaN;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get
            {
                return _CategoryYAxisImplementation.ActualMinorInterval;
            }
        }
        /// <summary>
        /// Converts the point, forwards to the Y implementation and converts the rectangle back.
        /// </summary>
        public Rectangle GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            return DVAPIConverters.ConvertRect(_CategoryYAxisImplementation.GetCategoryBoundingBox(DVAPIConverters.ConvertPoint(point), useInterpolation, singularWidth));
        }
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
            _CategoryYAxisImplementation.ScrollRangeIntoView(minimum, maximum);
        }

        public void ScrollIntoView(object item)
        {
            _CategoryYAxisImplementation.ScrollIntoView(item);
        }
    }
	/// <summary>
	/// Angular category axis with a start-angle offset and angle conversions. It defines only
	/// GetScaledValue; GetUnscaledValue comes from the base class, which forwards to the same
	/// implementation object.
	/// </summary>
	public class CategoryAngleAxis : CategoryAxisBase
	{
        private Infragistics.Controls.Charts.CategoryAngleAxis _CategoryAngleAxisImplementation;


        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        internal Infragistics.Controls.Charts.CategoryAngleAxis Implementation
        {
            get
            {
                return _CategoryAngleAxisImplementation;
            }
        }
        public CategoryAngleAxis() : this(new Infragistics.Controls.Charts.CategoryAngleAxis())
        {
        }
        internal CategoryAngleAxis(Infragistics.Controls.Charts.CategoryAngleAxis CategoryAngleAxisImpl) : base(CategoryAngleAxisImpl)
        {
            _CategoryAngleAxisImplementation = CategoryAngleAxisImpl;
        }
        /// <summary>
        /// Restores StartAngleOffset to 0 and both intervals to NaN; base-class settings and
        /// binding are untouched.
        /// </summary>
        public void Reset()
        {
            ResetStartAngleOffset();
            ResetInterval();
            ResetMinorInterval();
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAngular
        {
            get
            {
                return _CategoryAngleAxisImplementation.IsAngular;
            }
        }
        [LocalizedDescription("CategoryAngleAxis_StartAngleOffset_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double StartAngleOffset
        {
            get
            {
                return _CategoryAngleAxisImplementation.StartAngleOffset;
            }
            set
            {
                _CategoryAngleAxisImplementation.StartAngleOffset = value;
            }
        }
        /// <summary>
        /// The default offset is 0, the value ResetStartAngleOffset writes.
        /// </summary>
        protected bool ShouldSerializeStartAngleOffset()
        {
            return StartAngleOffset != 0.0;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetStartAngleOffset()
        {
            StartAngleOffset = 0.0;
        }
        [DefaultValue(double.NaN)]
        [LocalizedDescription("CategoryAngleAxis_Interval_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double Interval
        {
            get
            {
                return _CategoryAngleAxisImplementation.Interval;
            }
            set
            {
                _CategoryAngleAxisImplementation.Interval = value;
            }
        }
        /// <summary>
        /// Uses IsNaN, because a NaN value never compares equal to NaN.
        /// </summary>
        protected bool ShouldSerializeInterval()
        {
            return !double.IsNaN(Interval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            Interval = double.NaN;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get
            {
                return _CategoryAngleAxisImplementation.ActualInterval;
            }
        }
        [DefaultValue(double.NaN)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategoryAngleAxis_MinorInterval_Property")]
        public double MinorInterval
        {
            get
            {
                return _CategoryAngleAxisImplementation.MinorInterval;
            }
            set
            {
                _CategoryAngleAxisImplementation.MinorInterval = value;
            }
        }
        protected bool ShouldSerializeMinorInterval()
        {
            return !double.IsNaN(MinorInterval);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            MinorInterval = double.NaN;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get
            {
                return _CategoryAngleAxisImplementation.ActualMinorInterval;
            }
        }
        /// <summary>
        /// This and GetUnscaledAngle forward single values with no ScalerParams, unlike
        /// GetScaledValue.
        /// </summary>
        public double GetScaledAngle(double unscaledAngle)
        {
            return _CategoryAngleAxisImplementation.GetScaledAngle(unscaledAngle);
        }

        public double GetUnscaledAngle(double scaledAngle)
        {
            return _CategoryAngleAxisImplementation.GetUnscaledAngle(scaledAngle);
        }
    }
	/// <summary>
	/// Date-time category axis. Its intervals are TimeSpan values, where zero means unset. Its
	/// minimum and maximum default to DateTime.MinValue and DateTime.MaxValue.
	/// </summary>
	public class CategoryDateTimeXAxis : CategoryAxisBase
    {
        private Infragistics.Controls.Charts.CategoryDateTimeXAxis _CategoryDateTimeXAxisImplementation;


        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }

        internal Infragistics.Controls.Charts.CategoryDateTimeXAxis Implementation
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation;
            }
        }
        public CategoryDateTimeXAxis() : this(new Infragistics.Controls.Charts.CategoryDateTimeXAxis())
        {
        }
        internal CategoryDateTimeXAxis(Infragistics.Controls.Charts.CategoryDateTimeXAxis CategoryDateTimeXAxisImpl) : base(CategoryDateTimeXAxisImpl)
        {
            _CategoryDateTimeXAxisImplementation = CategoryDateTimeXAxisImpl;
        }
        /// <summary>
        /// Restores all six settable date-axis properties to their defaults; the base-class
        /// settings and binding are left as they are.
        /// </summary>
        public void Reset()
        {
            ResetDisplayType();
            ResetMinimumValue();
            ResetMaximumValue();
            ResetInterval();
            ResetMinorInterval();
            ResetDateTimeMemberPath();
        }
        /// <summary>
        /// Hides the base IsContinuous; both read the same implementation object.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsContinuous
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.IsContinuous;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSorting
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.IsSorting;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDateTime
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.IsDateTime;
            }
        }
        /// <summary>
        /// The two enums are converted by their underlying numeric values, so each wrapper member
        /// maps to the chart library member with the same value.
        /// </summary>
        [LocalizedDescription("CategoryDateTimeXAxis_DisplayType_Property")]
        [LocalizedCategory("LC_Behavior")]
        public TimeAxisDisplayType DisplayType
        {
            get
            {
                return (TimeAxisDisplayType)_CategoryDateTimeXAxisImplementation.DisplayType;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.DisplayType = (Infragistics.Controls.Charts.TimeAxisDisplayType)value;
            }
        }
        protected bool ShouldSerializeDisplayType()
        {
            return DisplayType != TimeAxisDisplayType.Continuous;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDisplayType()
        {
            DisplayType = TimeAxisDisplayType.Continuous;
        }
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategoryDateTimeXAxis_MinimumValue_Property")]
        public System.DateTime MinimumValue
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.MinimumValue;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.MinimumValue = value;
            }
        }
        /// <summary>
        /// The minimum is serialized only when it differs from DateTime.MinValue, the value
        /// ResetMinimumValue writes.
        /// </summary>
        protected bool ShouldSerializeMinimumValue()
        {
            return MinimumValue != DateTime.MinValue;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinimumValue()
        {
            MinimumValue = DateTime.MinValue;
        }
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategoryDateTimeXAxis_MaximumValue_Property")]
        public System.DateTime MaximumValue
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.MaximumValue;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.MaximumValue = value;
            }
        }
        /// <summary>
        /// The maximum is serialized only when it differs from DateTime.MaxValue, the value
        /// ResetMaximumValue writes.
        /// </summary>
        protected bool ShouldSerializeMaximumValue()
        {
            return MaximumValue != DateTime.MaxValue;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaximumValue()
        {
            MaximumValue = DateTime.MaxValue;
        }
        [LocalizedDescription("CategoryDateTimeXAxis_Interval_Property")]
        [LocalizedCategory("LC_Behavior")]
        public System.TimeSpan Interval
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.Interval;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.Interval = value;
            }
        }
        /// <summary>
        /// TimeSpan.Zero marks an unset interval; the applied value is exposed by ActualInterval.
        /// </summary>
        protected bool ShouldSerializeInterval()
        {
            return Interval != TimeSpan.Zero;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            Interval = TimeSpan.Zero;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.TimeSpan ActualInterval
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.ActualInterval;
            }
        }
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategoryDateTimeXAxis_MinorInterval_Property")]
        public System.TimeSpan MinorInterval
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.MinorInterval;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.MinorInterval = value;
            }
        }
        protected bool ShouldSerializeMinorInterval()
        {
            return MinorInterval != TimeSpan.Zero;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            MinorInterval = TimeSpan.Zero;
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.TimeSpan ActualMinorInterval
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.ActualMinorInterval;
            }
        }
        /// <summary>
        /// These two read-only bounds are hidden from the property grid and never serialized,
        /// unlike MinimumValue and MaximumValue.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.DateTime ActualMinimumValue
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.ActualMinimumValue;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.DateTime ActualMaximumValue
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.ActualMaximumValue;
            }
        }
        /// <summary>
        /// Names the member of each data item that holds its date.
        /// </summary>
        [LocalizedDescription("CategoryDateTimeXAxis_DateTimeMemberPath_Property")]
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(null)]
        public string DateTimeMemberPath
        {
            get
            {
                return _CategoryDateTimeXAxisImplementation.DateTimeMemberPath;
            }
            set
            {
                _CategoryDateTimeXAxisImplementation.DateTimeMemberPath = value;
            }
        }
        /// <summary>
        /// Both null and empty strings count as default, though ResetDateTimeMemberPath writes
        /// null.
        /// </summary>
        protected bool ShouldSerializeDateTimeMemberPath()
        {
            return !string.IsNullOrEmpty(DateTimeMemberPath);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDateTimeMemberPath()
        {
            DateTimeMemberPath = null;
        }

        public void NotifyDataChanged()
        {
            _CategoryDateTimeXAxisImplementation.NotifyDataChanged();
        }

        /// <summary>
        /// Takes a date range directly, where the X axis scrolls to an item or a numeric range.
        /// </summary>
        public void ScrollIntoView(DateTime minimum, DateTime maximum)
        {
            _CategoryDateTimeXAxisImplementation.ScrollIntoView(minimum, maximum);
        }
    }
}
