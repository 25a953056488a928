/*
 * Exposes a bubble series to designer and code by wrapping an engine bubble series and forwarding
 * member paths and scales to it. The public constructor creates the engine object and hands it to
 * the internal one, which passes it to ScatterBase, keeps a typed reference and links the engine
 * back to this wrapper. The path properties read and write the engine directly. The two scale
 * properties keep their wrapper objects here and push only each wrapper's Implementation down.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.DataVisualization
{
	public class BubbleSeries : ScatterBase
	{
		/// <summary>
		/// Same engine object that ScatterBase received, kept typed so bubble-only members are
		/// reachable without a cast.
		/// </summary>
		private global::Infragistics.Controls.Charts.BubbleSeries _BubbleSeriesImplementation;

		internal global::Infragistics.Controls.Charts.BubbleSeries Implementation
		{
			get
			{
				return this._BubbleSeriesImplementation;
			}
		}

		public BubbleSeries()
			: this(new global::Infragistics.Controls.Charts.BubbleSeries())
		{
		}

		internal BubbleSeries(global::Infragistics.Controls.Charts.BubbleSeries BubbleSeriesImpl)
			: base(BubbleSeriesImpl)
		{
			this._BubbleSeriesImplementation = BubbleSeriesImpl;
			// Has to follow the assignment above, because OnCreateBubbleSeries goes through
			// Implementation, which returns that field.
			this.OnCreateBubbleSeries();
		}

		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		[LocalizedDescription("BubbleSeries_RadiusMemberPath_Property")]
		public string RadiusMemberPath
		{
			get
			{
				return this._BubbleSeriesImplementation.RadiusMemberPath;
			}
			set
			{
				this._BubbleSeriesImplementation.RadiusMemberPath = value;
			}
		}

		/// <summary>
		/// A path is serialized only when it is neither null nor empty, so an empty string counts
		/// as the null default that ResetRadiusMemberPath restores; the other two paths follow the
		/// same rule.
		/// </summary>
		protected bool ShouldSerializeRadiusMemberPath()
		{
			return !string.IsNullOrEmpty(this.RadiusMemberPath);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusMemberPath()
		{
			this.RadiusMemberPath = null;
		}

		[DefaultValue(null)]
		[LocalizedDescription("BubbleSeries_LabelMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		public string LabelMemberPath
		{
			get
			{
				return this._BubbleSeriesImplementation.LabelMemberPath;
			}
			set
			{
				this._BubbleSeriesImplementation.LabelMemberPath = value;
			}
		}

		protected bool ShouldSerializeLabelMemberPath()
		{
			return !string.IsNullOrEmpty(this.LabelMemberPath);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelMemberPath()
		{
			this.LabelMemberPath = null;
		}

		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("BubbleSeries_FillMemberPath_Property")]
		public string FillMemberPath
		{
			get
			{
				return this._BubbleSeriesImplementation.FillMemberPath;
			}
			set
			{
				this._BubbleSeriesImplementation.FillMemberPath = value;
			}
		}

		protected bool ShouldSerializeFillMemberPath()
		{
			return !string.IsNullOrEmpty(this.FillMemberPath);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetFillMemberPath()
		{
			this.FillMemberPath = null;
		}

		/// <summary>
		/// The getter returns the wrapper cached in _radiusScale instead of reading the engine; the
		/// setter stores the wrapper and gives the engine null or the wrapper's Implementation, so
		/// both sides stay in step when changed through this setter.
		/// </summary>
		[LocalizedDescription("BubbleSeries_RadiusScale_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public SizeScale RadiusScale
		{
			get
			{
				return this._radiusScale;
			}
			set
			{
				this._radiusScale = value;
				if (this._radiusScale == null)
				{
					this.Implementation.RadiusScale = null;
					return;
				}
				this.Implementation.RadiusScale = this._radiusScale.Implementation;
			}
		}

		protected bool ShouldSerializeRadiusScale()
		{
			return this.RadiusScale != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusScale()
		{
			this.RadiusScale = null;
		}

		/// <summary>
		/// Same pattern as RadiusScale: the BrushScale wrapper is cached here and the engine gets
		/// its Implementation, or null.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("BubbleSeries_FillScale_Property")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BrushScale FillScale
		{
			get
			{
				return this._fillScale;
			}
			set
			{
				this._fillScale = value;
				if (this._fillScale == null)
				{
					this.Implementation.FillScale = null;
					return;
				}
				this.Implementation.FillScale = this._fillScale.Implementation;
			}
		}

		protected bool ShouldSerializeFillScale()
		{
			return this.FillScale != null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetFillScale()
		{
			this.FillScale = null;
		}

		/// <summary>
		/// Gives the engine series a reference back to this wrapper through ExternalObject.
		/// </summary>
		private void OnCreateBubbleSeries()
		{
			this.Implementation.ExternalObject = this;
		}

		private void ResetInternal()
		{
			this.ResetRadiusScale();
			this.ResetFillScale();
		}

		/// <summary>
		/// Covers only the members declared in this class: the three paths go to null first, then
		/// both scales are cleared through their setters so the engine is cleared as well.
		/// </summary>
		public void Reset()
		{
			this.ResetRadiusMemberPath();
			this.ResetLabelMemberPath();
			this.ResetFillMemberPath();
			this.ResetInternal();
		}

		private SizeScale _radiusScale;

		private BrushScale _fillScale;
	}
}
