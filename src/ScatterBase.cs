/*
 * Holds the settings shared by scatter-style series: two numeric axes, X and Y member paths, trend
 * line options and a marker cap, forwarding nearly all of them to the engine scatter object
 * received in the constructor. Axes and the trend line brush are cached here as wrapper objects
 * and converted before being handed on, while the other properties read and write the engine
 * directly. Axis Guids are serialized and later mapped back to axis objects by
 * FixupAxisReferences. The hit-test helpers convert points and rectangles to and from the engine's
 * types through DVAPIConverters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.DataVisualization
{
	public class ScatterBase : MarkerSeries
	{
		/// <summary>
		/// _xAxis and _yAxis hold the wrapper axes; the engine only receives their Implementation
		/// objects.
		/// </summary>
		private NumericXAxis _xAxis;

		private NumericYAxis _yAxis;

		private global::Infragistics.Controls.Charts.ScatterBase _ScatterBaseImplementation;

		/// <summary>
		/// Cached public brush; TrendLineBrush returns this instead of converting back from the
		/// engine.
		/// </summary>
		private Brush _TrendLineBrush;

		internal global::Infragistics.Controls.Charts.ScatterBase Implementation
		{
			get
			{
				return this._ScatterBaseImplementation;
			}
		}

		internal ScatterBase(global::Infragistics.Controls.Charts.ScatterBase ScatterBaseImpl)
			: base(ScatterBaseImpl)
		{
			this._ScatterBaseImplementation = ScatterBaseImpl;
		}

		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_XAxis_Property")]
		public NumericXAxis XAxis
		{
			get
			{
				return this._xAxis;
			}
			// Setting null clears the engine axis and the saved id together, so
			// ShouldSerializeXAxisId then returns false; a non-null axis leaves the saved id
			// untouched because XAxisId reads the axis's own Id while one is set.
			set
			{
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					this._xAxisId = Guid.Empty;
					return;
				}
				this.Implementation.XAxis = this._xAxis.Implementation;
			}
		}

		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}

		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_YAxis_Property")]
		public NumericYAxis YAxis
		{
			get
			{
				return this._yAxis;
			}
			set
			{
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					this._yAxisId = Guid.Empty;
					return;
				}
				this.Implementation.YAxis = this._yAxis.Implementation;
			}
		}

		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid XAxisId
		{
			// Example: after loading, XAxis is null and _xAxisId holds the saved Guid, so this
			// returns that Guid; once FixupAxisReferences assigns an axis, it returns that axis's
			// Id instead.
			get
			{
				if (this.XAxis != null)
				{
					return this.XAxis.Id;
				}
				return this._xAxisId;
			}
			set
			{
				this._xAxisId = value;
			}
		}

		private Guid _xAxisId = Guid.Empty;

		protected internal bool ShouldSerializeXAxisId()
		{
			return !object.Equals(this.XAxisId, Guid.Empty);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public Guid YAxisId
		{
			get
			{
				if (this.YAxis != null)
				{
					return this.YAxis.Id;
				}
				return this._yAxisId;
			}
			set
			{
				this._yAxisId = value;
			}
		}

		private Guid _yAxisId = Guid.Empty;

		protected internal bool ShouldSerializeYAxisId()
		{
			return !object.Equals(this.YAxisId, Guid.Empty);
		}

		/// <summary>
		/// Resolves saved ids in X then Y order, reassigning an axis only when its id is non-empty.
		/// Because the result is cast with as, an axis of the wrong type ends up null, and the
		/// setter then also empties the saved id.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;
			if (this.ShouldSerializeXAxisId())
			{
				axis = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = axis as NumericXAxis;
			}
			if (this.ShouldSerializeYAxisId())
			{
				axis = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = axis as NumericYAxis;
			}
		}

		/// <summary>
		/// Dispatches on the property name; any other name is ignored. With setId true the id is
		/// assigned after the axis, so result.Id is kept even when the cast gives null. With setId
		/// false only the axis changes, and a null result also empties the saved id.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = (result as NumericXAxis);
				if (setId)
				{
					this.XAxisId = result.Id;
					return;
				}
			}
			else if (propName == "YAxis")
			{
				this.YAxis = (result as NumericYAxis);
				if (setId)
				{
					this.YAxisId = result.Id;
				}
			}
		}

		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		/// <summary>
		/// Sets every property declared here back to the value its ShouldSerialize method treats as
		/// the default, then clears both axes last through ResetInternal, which also empties their
		/// saved ids.
		/// </summary>
		public void Reset()
		{
			this.ResetXMemberPath();
			this.ResetYMemberPath();
			this.ResetTrendLineType();
			this.ResetTrendLineBrush();
			this.ResetTrendLineThickness();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineZIndex();
			this.ResetMaximumMarkers();
			this.ResetInternal();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsScatter
		{
			get
			{
				return this._ScatterBaseImplementation.IsScatter;
			}
		}

		[LocalizedDescription("ScatterBase_XMemberPath_Property")]
		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		public string XMemberPath
		{
			get
			{
				return this._ScatterBaseImplementation.XMemberPath;
			}
			set
			{
				this._ScatterBaseImplementation.XMemberPath = value;
			}
		}

		protected bool ShouldSerializeXMemberPath()
		{
			return !string.IsNullOrEmpty(this.XMemberPath);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXMemberPath()
		{
			this.XMemberPath = null;
		}

		[LocalizedDescription("ScatterBase_YMemberPath_Property")]
		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		public string YMemberPath
		{
			get
			{
				return this._ScatterBaseImplementation.YMemberPath;
			}
			set
			{
				this._ScatterBaseImplementation.YMemberPath = value;
			}
		}

		protected bool ShouldSerializeYMemberPath()
		{
			return !string.IsNullOrEmpty(this.YMemberPath);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYMemberPath()
		{
			this.YMemberPath = null;
		}

		/// <summary>
		/// Cast between the public and engine TrendLineType enums by numeric value, so the two
		/// enums have to keep matching values.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_TrendLineType_Property")]
		public TrendLineType TrendLineType
		{
			get
			{
				return (TrendLineType)this._ScatterBaseImplementation.TrendLineType;
			}
			set
			{
				this._ScatterBaseImplementation.TrendLineType = (Infragistics.Controls.Charts.TrendLineType)value;
			}
		}

		protected bool ShouldSerializeTrendLineType()
		{
			return this.TrendLineType != TrendLineType.None;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType()
		{
			this.TrendLineType = TrendLineType.None;
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_TrendLineBrush_Property")]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush TrendLineBrush
		{
			get
			{
				return this._TrendLineBrush;
			}
			// Skips the engine when the same brush reference is assigned again; otherwise a null
			// brush sends null to the engine and any other brush is converted with Brush.ToBrush.
			set
			{
				if (value != this._TrendLineBrush)
				{
					this._TrendLineBrush = value;
					this.Implementation.TrendLineBrush = this._TrendLineBrush == null ? null : Brush.ToBrush(this._TrendLineBrush);
				}
			}
		}

		protected bool ShouldSerializeTrendLineBrush()
		{
			return this.TrendLineBrush != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}

		/// <summary>
		/// Read from the engine and converted with Brush.FromBrush on each access, unlike
		/// TrendLineBrush, which returns the cached value.
		/// </summary>
		[Browsable(false)]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualTrendLineBrush
		{
			get
			{
				return Brush.FromBrush(this._ScatterBaseImplementation.ActualTrendLineBrush);
			}
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_TrendLineThickness_Property")]
		public double TrendLineThickness
		{
			get
			{
				return this._ScatterBaseImplementation.TrendLineThickness;
			}
			set
			{
				this._ScatterBaseImplementation.TrendLineThickness = value;
			}
		}

		/// <summary>
		/// Defaults for the trend line and marker settings appear as literals in each
		/// ShouldSerialize and Reset pair: 1.5, 7, 1001 and 400. Changing one means changing both
		/// methods of its pair, or a reset value would still be serialized.
		/// </summary>
		protected bool ShouldSerializeTrendLineThickness()
		{
			return this.TrendLineThickness != 1.5;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5;
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_TrendLinePeriod_Property")]
		public int TrendLinePeriod
		{
			get
			{
				return this._ScatterBaseImplementation.TrendLinePeriod;
			}
			set
			{
				this._ScatterBaseImplementation.TrendLinePeriod = value;
			}
		}

		protected bool ShouldSerializeTrendLinePeriod()
		{
			return this.TrendLinePeriod != 7;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = 7;
		}

		[LocalizedDescription("ScatterBase_TrendLineZIndex_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int TrendLineZIndex
		{
			get
			{
				return this._ScatterBaseImplementation.TrendLineZIndex;
			}
			set
			{
				this._ScatterBaseImplementation.TrendLineZIndex = value;
			}
		}

		protected bool ShouldSerializeTrendLineZIndex()
		{
			return this.TrendLineZIndex != 1001;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineZIndex()
		{
			this.TrendLineZIndex = 1001;
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterBase_MaximumMarkers_Property")]
		public int MaximumMarkers
		{
			get
			{
				return this._ScatterBaseImplementation.MaximumMarkers;
			}
			set
			{
				this._ScatterBaseImplementation.MaximumMarkers = value;
			}
		}

		protected bool ShouldSerializeMaximumMarkers()
		{
			return this.MaximumMarkers != 400;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumMarkers()
		{
			this.MaximumMarkers = 400;
		}

		/// <summary>
		/// Converts the point to the engine type, asks the engine for the bounding box of the
		/// marker there and converts the resulting rectangle back.
		/// </summary>
		public Rectangle GetSeriesValueMarkerBoundingBox(Point world)
		{
			return DVAPIConverters.ConvertRect(this._ScatterBaseImplementation.GetSeriesValueMarkerBoundingBox(DVAPIConverters.ConvertPoint(world)));
		}

		/// <summary>
		/// GetItem and GetItemIndex pass the converted point to the engine and return its answer
		/// unchanged.
		/// </summary>
		public object GetItem(Point world)
		{
			return this._ScatterBaseImplementation.GetItem(DVAPIConverters.ConvertPoint(world));
		}

		public int GetItemIndex(Point world)
		{
			return this._ScatterBaseImplementation.GetItemIndex(DVAPIConverters.ConvertPoint(world));
		}

		public bool ScrollIntoView(object item)
		{
			return this._ScatterBaseImplementation.ScrollIntoView(item);
		}
	}
}
