using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A fragment series for a column chart. Created to make dealing with large amounts of data easier.
	/// </summary>
	public class ColumnFragment : FragmentBase
	{
		#region Members

		/// <summary>
		/// The same core object the base classes hold, typed as ColumnFragment for the radius and
		/// hit-test members.
		/// </summary>
		private Infragistics.Controls.Charts.ColumnFragment _ColumnFragmentImplementation;

		#endregion Members
		#region Properties

		/// <summary>
		/// Hides FragmentBase.Implementation; the XAxis and YAxis getters below use this
		/// ColumnFragment-typed version.
		/// </summary>
		internal Infragistics.Controls.Charts.ColumnFragment Implementation
		{
			get
			{
				return this._ColumnFragmentImplementation;
			}
		}

		#endregion Properties
		#region Constructor

		/// <summary>
		/// Builds a new instance of ColumnFragment.
		/// </summary>
		public ColumnFragment() : this(new Infragistics.Controls.Charts.ColumnFragment())
		{
		}

		/// <summary>
		/// BarFragment also comes through here, so this field may hold a BarFragment core object.
		/// </summary>
		internal ColumnFragment(Infragistics.Controls.Charts.ColumnFragment ColumnFragmentImpl) : base(ColumnFragmentImpl)
		{
			this._ColumnFragmentImplementation = ColumnFragmentImpl;
		}

		#endregion Constructor
		#region Methods
		#region Public
		#region Methods


		/// <summary>
		/// Resets all properties to their default values.
		/// </summary>
		[SuppressMessage("c:e!EndElementContentRule", "CSE0003:Code elements should not have blank lines (whitespace) at the start of their body")]
		public void Reset()
		{
			this.ResetRadiusX();
			// Both radii are reset first, then the axes through ResetInternal.
			this.ResetRadiusY();
			// ResetInternal is private, so BarFragment.Reset calls its own copy and does not reset
			// the radii.
			this.ResetInternal();
		}

		#region RadiusX
		/// <summary>
		/// Returns or sets the horizontal radius of the rounded corners. Only applicable for column charts.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">This property is used to control some visual features of the chart. Changing it will only affect draw, and will not force any data queries.</p>
		/// </remarks>
		///
		/// <seealso cref="Windows.DataVisualization.Shared.ColumnSeries"/>
		/// <seealso cref="RadiusX"/>
		[LocalizedDescription("ColumnFragment_RadiusX_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Double RadiusX
		{
			get
			{
				return this._ColumnFragmentImplementation.RadiusX;
			}
			set
			{
				// No range check happens here; the value goes to the core object as given.
				this._ColumnFragmentImplementation.RadiusX = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="RadiusX"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeRadiusX()
		{
			// 2.0 is the default restored by ResetRadiusX; the two must stay equal, or a reset
			// value would still be serialized.
			return this.RadiusX != 2.0;
		}
	
		/// <summary>
		/// Resets the value of <see cref="RadiusX"/> to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			// Must match the constant in ShouldSerializeRadiusX.
			this.RadiusX = 2.0;
		}
		#endregion //RadiusX

		#region RadiusY
		/// <summary>
		/// Returns or sets the vertical radius of the rounded corners. Only applicable for column charts.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">This property is used to control some visual features of the chart. Changing it will only affect draw, and will not force any data queries.</p>
		/// </remarks>
		///
		/// <seealso cref="Windows.DataVisualization.Shared.ColumnSeries"/>
		/// <seealso cref="RadiusX"/>
		[LocalizedDescription("ColumnFragment_RadiusY_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Double RadiusY
		{
			get
			{
				return this._ColumnFragmentImplementation.RadiusY;
			}
			set
			{
				this._ColumnFragmentImplementation.RadiusY = value;
			}
		}

		/// <summary>
		/// Returns whether <see cref="RadiusY"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeRadiusY()
		{
			// 2.0 is the default restored by ResetRadiusY; the two must stay equal.
			return this.RadiusY != 2.0;
		}
	
		/// <summary>
		/// Resets the value of <see cref="RadiusY"/> to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			// Must match the constant in ShouldSerializeRadiusY.
			this.RadiusY = 2.0;
		}
		#endregion //RadiusY

		/// <summary>
		/// Gets the screen bounding box from the data value for the stacked column set on this fragment.
		/// </summary>
		[SuppressMessage("c:e!LocalVariableNamingRule", "CSE0009:The name of a local variable should match the naming rule")]
		public Rectangle GetSeriesValueBoundingBox(Point world)
		{



			// The point is converted to the core type and the result converted back, so callers
			// work only with this library's Point and Rectangle.
			return DVAPIConverters.ConvertRect(this._ColumnFragmentImplementation.GetSeriesValueBoundingBox(DVAPIConverters.ConvertPoint(world)));
		}

		/// <summary>
		/// Gets the item at the specified screen point.
		/// </summary>
		[SuppressMessage("c:e!LocalVariableNamingRule", "CSE0009:The name of a local variable should match the naming rule")]
		public object GetItem(Point world)
		{



			// Hit-testing is done by the core fragment; this only converts the point.
			return this._ColumnFragmentImplementation.GetItem(DVAPIConverters.ConvertPoint(world));
		}

		/// <summary>
		/// Gets the item index at the specified screen point.
		/// </summary>
		[SuppressMessage("c:e!LocalVariableNamingRule", "CSE0009:The name of a local variable should match the naming rule")]
		public int GetItemIndex(Point world)
		{



			// Hit-testing is done by the core fragment; this only converts the index lookup point.
			return this._ColumnFragmentImplementation.GetItemIndex(DVAPIConverters.ConvertPoint(world));
		}

		#region XAxis
		/// <summary>
		/// Returns the horizontal axis.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">This property provides the caller with an opaque reference to the ICategoryXAxis or NumericXAxis that a series is associated with, or no instance if the series is not currently associated with a horizontal axis. If a horizontal axis has been set up by the caller then the series object will be associated with one, and by extension, so will this property's value. In general, only when the series will be used in an automated charting context, where it may be managed by the DataChart, for example, will this property return or remain a null value. </p>
		/// </remarks>
		///
		/// <seealso cref="AnyCategoryAxisBase"/>
		/// <seealso cref="Series.XAxis"/>
		/// <seealso cref="Series.YAxis"/>
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("ColumnFragment_XAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		public CategoryAxisBase XAxis
		{
			get
			{
				// A fragment that is not yet inside a stacked series has no axes of its own, so
				// null is returned.
				if (this.Implementation.ParentSeries == null)
					return null;

				// The parent's external wrapper is cast to StackedColumnSeries; a parent wrapped
				// by any other type throws InvalidCastException.
				return ((StackedColumnSeries)this.Implementation.ParentSeries.ExternalObject).XAxis;
			}
		}

		#endregion //XAxis

		#region YAxis
		/// <summary>
		/// Returns the vertical axis.
		/// </summary>
		///
		/// <remarks>
		/// <p class="body">This property provides the caller with an opaque reference to the IRangeYAxis or NumericYAxis that a series is associated with, or no instance if the series is not currently associated with a vertical axis. If a vertical axis has been set up by the caller then the series object will be associated with one, and by extension, so will this property's value. In general, only when the series will be used in an automated charting context, where it may be managed by the DataChart, for example, will this property return or remain a null value. </p>
		/// </remarks>
		///
		/// <seealso cref="NumericYAxis"/>
		/// <seealso cref="AnyRangeAxisBase"/>
		/// <seealso cref="Series.XAxis"/>
		/// <seealso cref="Series.YAxis"/>
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("ColumnFragment_YAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				// Same rule as XAxis: no parent series means no axis.
				if (this.Implementation.ParentSeries == null)
					return null;

				// The axis comes from the parent stacked series; the fragment does not store one
				// itself.
				return ((StackedColumnSeries)this.Implementation.ParentSeries.ExternalObject).YAxis;
			}
		}

		#endregion //YAxis

		#endregion methods
		#endregion Public
		#region Internal
		#region Methods

		#region ResetInternal
		private void ResetInternal()
		{
			// The axis reset methods are inherited; with XAxis and YAxis read-only here they act
			// on the base series.
			this.ResetXAxis();
			this.ResetYAxis();
		}
		#endregion ResetInternal
		#endregion methods
		#endregion Internal
		#endregion Methods
	}
}
