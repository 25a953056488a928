using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The bounds, in pixels, between which a bubble series scales the radii of its bubbles, from
	/// the least to the greatest radius value of its data.
	/// </summary>
	public class SizeScale
	{
		#region Members

		private Infragistics.Controls.Charts.SizeScale _SizeScaleImplementation;

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.SizeScale Implementation
		{
			get
			{
				return this._SizeScaleImplementation;
			}
		}

		#region MinimumValue

		/// <summary>
		/// Gets or sets the radius, in pixels, of the bubble with the least value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SizeScale_MinimumValue_Property")]
		public double MinimumValue
		{
			get
			{
				return this._SizeScaleImplementation.MinimumValue;
			}
			set
			{
				this._SizeScaleImplementation.MinimumValue = value;
			}
		}

		/// <summary>
		/// Gets whether the MinimumValue property should be serialized.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			// 10 is the default, shared with ResetMinimumValue.
			return this.MinimumValue != 10.0;
		}

		/// <summary>
		/// Resets the MinimumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = 10.0;
		}

		#endregion MinimumValue

		#region MaximumValue

		/// <summary>
		/// Gets or sets the radius, in pixels, of the bubble with the greatest value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SizeScale_MaximumValue_Property")]
		public double MaximumValue
		{
			get
			{
				return this._SizeScaleImplementation.MaximumValue;
			}
			set
			{
				this._SizeScaleImplementation.MaximumValue = value;
			}
		}

		/// <summary>
		/// Gets whether the MaximumValue property should be serialized.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			// 50 is the default, shared with ResetMaximumValue.
			return this.MaximumValue != 50.0;
		}

		/// <summary>
		/// Resets the MaximumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = 50.0;
		}

		#endregion MaximumValue

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Builds a scale with the default bounds.
		/// </summary>
		public SizeScale()
			: this(new Infragistics.Controls.Charts.SizeScale())
		{
		}

		internal SizeScale(Infragistics.Controls.Charts.SizeScale SizeScaleImpl)
		{
			this._SizeScaleImplementation = SizeScaleImpl;
			// Lets the engine scale find its wrapper.
			this._SizeScaleImplementation.ExternalObject = this;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Restores both bounds to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetMinimumValue();
			this.ResetMaximumValue();
		}

		#endregion Methods
	}
}
