namespace Infragistics
{
	/// <summary>
	/// Converts colours between the forms type and the engine's.
	/// </summary>
	internal static class APIConverters
	{
		internal static System.Drawing.Color ConvertColor(Infragistics.Portable.Graphics.Media.Color color)
		{
			return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
		}

		internal static Infragistics.Portable.Graphics.Media.Color ConvertColor(System.Drawing.Color color)
		{
			return Infragistics.Portable.Graphics.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
		}
	}
}
