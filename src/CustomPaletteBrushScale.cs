/*
 * Wraps an engine custom palette brush scale, forwarding the selection mode, the readiness flag
 * and the brush lookup to the engine object passed in through the internal constructor.
 */
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
	public class CustomPaletteBrushScale : BrushScale
	{
		private global::Infragistics.Controls.Charts.CustomPaletteBrushScale _CustomPaletteBrushScaleImplementation;

		internal global::Infragistics.Controls.Charts.CustomPaletteBrushScale Implementation
		{
			get
			{
				return this._CustomPaletteBrushScaleImplementation;
			}
		}

		public CustomPaletteBrushScale()
			: this(new global::Infragistics.Controls.Charts.CustomPaletteBrushScale())
		{
		}

		internal CustomPaletteBrushScale(global::Infragistics.Controls.Charts.CustomPaletteBrushScale CustomPaletteBrushScaleImpl)
			: base(CustomPaletteBrushScaleImpl)
		{
			this._CustomPaletteBrushScaleImplementation = CustomPaletteBrushScaleImpl;
		}

		/// <summary>
		/// Converts between the public and engine BrushSelectionMode enums by cast, which relies on
		/// both enums giving each mode the same numeric value.
		/// </summary>
		[LocalizedDescription("CustomPaletteBrushScale_BrushSelectionMode_Property")]
		[LocalizedCategory("LC_Appearance")]
		public BrushSelectionMode BrushSelectionMode
		{
			get
			{
				return (BrushSelectionMode)this._CustomPaletteBrushScaleImplementation.BrushSelectionMode;
			}
			set
			{
				this._CustomPaletteBrushScaleImplementation.BrushSelectionMode = (global::Infragistics.Controls.Charts.BrushSelectionMode)value;
			}
		}

		/// <summary>
		/// Select is the default: it is not serialized, ResetBrushSelectionMode restores it, and
		/// Reset does the same.
		/// </summary>
		protected bool ShouldSerializeBrushSelectionMode()
		{
			return this.BrushSelectionMode != BrushSelectionMode.Select;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBrushSelectionMode()
		{
			this.BrushSelectionMode = BrushSelectionMode.Select;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsReady
		{
			get
			{
				return this._CustomPaletteBrushScaleImplementation.IsReady;
			}
		}

		/// <summary>
		/// Asks the engine for the brush at index out of total and converts the engine brush to the
		/// public Brush type with Brush.FromBrush.
		/// </summary>
		public Brush GetBrush(int index, int total)
		{
			return Brush.FromBrush(this._CustomPaletteBrushScaleImplementation.GetBrush(index, total));
		}

		public void Reset()
		{
			this.ResetBrushSelectionMode();
		}
	}
}
