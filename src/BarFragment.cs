using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A fragment series for a stacked bar chart. Created to make dealing with large amounts of data easier.
	/// </summary>
	public class BarFragment : ColumnFragment
	{
		#region Members

		/// <summary>
		/// The same core object held by every base level, typed as BarFragment.
		/// </summary>
		private Infragistics.Controls.Charts.BarFragment _BarFragmentImplementation;

		#endregion Members
		#region Properties

		/// <summary>
		/// Hides ColumnFragment.Implementation, so the XAxis and YAxis below read a
		/// BarFragment-typed ParentSeries.
		/// </summary>
		internal Infragistics.Controls.Charts.BarFragment Implementation
		{
			get
			{
				return this._BarFragmentImplementation;
			}
		}

		#endregion Properties
		#region Constructor

		/// <summary>
		/// Builds a new instance of BarFragment.
		/// </summary>
		public BarFragment() : this(new Infragistics.Controls.Charts.BarFragment())
		{
		}

		/// <summary>
		/// The core object also passes through ColumnFragment's constructor, so both wrapper fields
		/// refer to it.
		/// </summary>
		internal BarFragment(Infragistics.Controls.Charts.BarFragment BarFragmentImpl) : base(BarFragmentImpl)
		{
			this._BarFragmentImplementation = BarFragmentImpl;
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
			this.ResetInternal();
		}

		/// <summary>
		/// Computes the exact floating-point index for the associated chart given a specific coordinate in the coordinate space for the underlying data.
		/// </summary>
		/// <param name="world">The input corrdinate.</param>
		///
		/// <remarks>
		/// <p class="notes">This func accepts the device-independent coordinate for the underlying source object's current coordinate space, and returns a floating point value indicating the index into that series at which the point resides. This allows a caller to retrieve a floating point index into the series, allowing the caller to retrieve neighboring points on either side of an exact input point.</p>
		/// </remarks>
		///
		/// <returns>The exact floating-point index for the item on the series at the input coordinates.</returns>
		public Double GetExactItemIndex(Point world)
		{
			// The result is fractional, so 2.5 means halfway between items 2 and 3.
			return this._BarFragmentImplementation.GetExactItemIndex(DVAPIConverters.ConvertPoint(world));
		}

		/// <summary>
		/// Gets the screen bounding box from the data value for the stacked column set on this fragment.
		/// </summary>
		[SuppressMessage("c:e!LocalVariableNamingRule", "CSE0009:The name of a local variable should match the naming rule")]
		public Rectangle GetSeriesValueBoundingBox(Point world)
		{



			// Hides the ColumnFragment method and calls the BarFragment core object; the result is
			// the same object either way.
			return DVAPIConverters.ConvertRect(this._BarFragmentImplementation.GetSeriesValueBoundingBox(DVAPIConverters.ConvertPoint(world)));
		}

		/// <summary>
		/// Gets the item at the specified screen point.
		/// </summary>
		[SuppressMessage("c:e!LocalVariableNamingRule", "CSE0009:The name of a local variable should match the naming rule")]
		public object GetItem(Point world)
		{



			// Hides the ColumnFragment method; GetItemIndex is still inherited from
			// ColumnFragment.
			return this._BarFragmentImplementation.GetItem(DVAPIConverters.ConvertPoint(world));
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
		/// <seealso cref="NumericXAxis"/>
		/// <seealso cref="AnyRangeAxisBase"/>
		/// <seealso cref="Series.XAxis"/>
		/// <seealso cref="Series.YAxis"/>
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("BarFragment_XAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		public NumericXAxis XAxis
		{
			get
			{
				// A fragment with no parent series has no axes, so null is returned.
				if (this.Implementation.ParentSeries == null)
					return null;

				// The parent wrapper is cast to StackedBarSeries; any other parent type throws
				// InvalidCastException.
				return ((StackedBarSeries)this.Implementation.ParentSeries.ExternalObject).XAxis;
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
		/// <seealso cref="ICategoryYAxis"/>
		/// <seealso cref="AnyCategoryAxisBase"/>
		/// <seealso cref="Series.XAxis"/>
		/// <seealso cref="Series.YAxis"/>
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("BarFragment_YAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		public CategoryYAxis YAxis
		{
			get
			{
				if (this.Implementation.ParentSeries == null)
					return null;

				// The category axis of a bar chart is vertical, so it is taken from the parent's
				// YAxis.
				return ((StackedBarSeries)this.Implementation.ParentSeries.ExternalObject).YAxis;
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
			// Private, so it is called only from BarFragment.Reset and does not replace
			// ColumnFragment's version.
			this.ResetXAxis();
			this.ResetYAxis();
		}
		#endregion ResetInternal
		#endregion methods
		#endregion Internal
		#endregion Methods
	}
}
