using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.DataVisualization.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A solid brush of the chart, converted to and from the engine's brush.
	/// </summary>
	[TypeConverter(typeof(BrushConverter))]
	public class Brush
	{
		#region Constructor

		/// <summary>
		/// Builds a transparent brush.
		/// </summary>
		public Brush()
		{
		}

		/// <summary>
		/// Builds a brush of the given colour.
		/// </summary>
		public Brush(Color color)
		{
			this.Color = color;
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the colour of the brush.
		/// </summary>
		public Color Color { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// The engine's brush of the same colour.
		/// </summary>
		internal static Infragistics.Controls.Charts.Brush ToBrush(Brush brush)
		{
			return new Infragistics.Controls.Charts.Brush { Color = APIConverters.ConvertColor(brush.Color) };
		}

		/// <summary>
		/// The brush of the engine's brush's colour; null for null.
		/// </summary>
		internal static Brush FromBrush(Infragistics.Controls.Charts.Brush brush)
		{
			return brush == null ? null : new Brush(APIConverters.ConvertColor(brush.Color));
		}

		public override string ToString()
		{
			return this.Color.Name;
		}

		#endregion Methods
	}
}
