/*
 * For this stacked series, pairs a CategoryAxisBase on X with a NumericYAxis on Y. Each axis is
 * kept as a wrapper here and its Implementation is forwarded to the engine series, while a Guid id
 * per axis is what the designer serializes. After loading, FixupAxisReferences turns the stored
 * ids back into axis objects from the axes collection, and SetAxisProperty assigns an axis by
 * property name. Offset value and category width are read straight from the engine.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.DataVisualization
{
	public class HorizontalStackedSeriesBase : StackedSeriesBase
	{
		private global::Infragistics.Controls.Charts.HorizontalStackedSeriesBase _HorizontalStackedSeriesBaseImplementation;

		private NumericYAxis _yAxis;

		private CategoryAxisBase _xAxis;

		internal global::Infragistics.Controls.Charts.HorizontalStackedSeriesBase Implementation
		{
			get
			{
				return this._HorizontalStackedSeriesBaseImplementation;
			}
		}

		internal HorizontalStackedSeriesBase(global::Infragistics.Controls.Charts.HorizontalStackedSeriesBase HorizontalStackedSeriesBaseImpl)
			: base(HorizontalStackedSeriesBaseImpl)
		{
			this._HorizontalStackedSeriesBaseImplementation = HorizontalStackedSeriesBaseImpl;
		}

		public void Reset()
		{
			this.ResetInternal();
		}

		public double GetOffsetValue()
		{
			return this._HorizontalStackedSeriesBaseImplementation.GetOffsetValue();
		}

		public double GetCategoryWidth()
		{
			return this._HorizontalStackedSeriesBaseImplementation.GetCategoryWidth();
		}

		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("HorizontalStackedSeriesBase_XAxis_Property")]
		public CategoryAxisBase XAxis
		{
			get
			{
				return this._xAxis;
			}
			// Clearing the axis also clears the stored id, so a series with no X axis serializes
			// no XAxisId; a non-null axis leaves _xAxisId alone because the XAxisId getter then
			// reads the live axis's Id.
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

		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.2.Design, Version=16.2.20162.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[LocalizedDescription("HorizontalStackedSeriesBase_YAxis_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			// Prefers the live axis's Id and falls back to the stored id, which is where a
			// deserialized value sits until FixupAxisReferences resolves it.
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
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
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
		/// Each branch runs only when its id is non-empty. AxisFromId receives the collection, the
		/// id and the current axis, and its result is cast with as; a result of the wrong type
		/// becomes null, which through the setter clears both the engine axis and the stored id.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;
			if (this.ShouldSerializeXAxisId())
			{
				axis = global::Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = (axis as CategoryAxisBase);
			}
			if (this.ShouldSerializeYAxisId())
			{
				axis = global::Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = (axis as NumericYAxis);
			}
		}

		/// <summary>
		/// Only the names XAxis and YAxis have any effect. With setId the id is written after the
		/// axis, so result.Id is stored even when the cast yields null and the setter has just
		/// emptied the id.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = (result as CategoryAxisBase);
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
	}
}
