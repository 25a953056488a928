using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class of the chart's axes. Each axis has an <see cref="Id"/> that series and layers
	/// save in place of the axis itself, and that the chart resolves back after load.
	/// </summary>
	public abstract class Axis
	{
		#region Members

		private Infragistics.Controls.Charts.Axis _AxisImplementation;
		private Guid _id = Guid.NewGuid();

		#endregion Members

		#region Properties

		internal Infragistics.Controls.Charts.Axis Implementation
		{
			get
			{
				return this._AxisImplementation;
			}
		}

		/// <summary>
		/// Gets or sets the identifier by which series and layers refer to this axis when saved.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		#endregion Properties

		#region Constructor

		internal Axis(Infragistics.Controls.Charts.Axis AxisImpl)
		{
			this._AxisImplementation = AxisImpl;
			// Lets engine objects find their wrapper.
			this._AxisImplementation.ExternalObject = this;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Runs when the chart that holds the axis ends its initialization.
		/// </summary>
		internal virtual void OnEndInit()
		{
		}

		#endregion Methods
	}
}
