using System.ComponentModel;
using System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A fragment series for an area chart. Created to make dealing with large amounts of data easier.
	/// </summary>
	public class AreaFragment : FragmentBase
	{
		#region Members

		/// <summary>
		/// The same core object that FragmentBase and the series base hold, typed as AreaFragment.
		/// </summary>
		private Infragistics.Controls.Charts.AreaFragment _AreaFragmentImplementation;

		#endregion Members
		#region Properties

		/// <summary>
		/// Hides FragmentBase.Implementation with a narrower type; which one is used depends on the
		/// static type of the reference.
		/// </summary>
		internal Infragistics.Controls.Charts.AreaFragment Implementation
		{
			get
			{
				return this._AreaFragmentImplementation;
			}
		}

		#endregion Properties
		#region Constructor

		/// <summary>
		/// Builds a new instance of AreaFragment.
		/// </summary>
		public AreaFragment() : this(new Infragistics.Controls.Charts.AreaFragment())
		{
		}

		/// <summary>
		/// The public constructor creates a new core fragment and passes it here, so each wrapper
		/// owns one core object.
		/// </summary>
		internal AreaFragment(Infragistics.Controls.Charts.AreaFragment AreaFragmentImpl) : base(AreaFragmentImpl)
		{
			this._AreaFragmentImplementation = AreaFragmentImpl;
		}

		#endregion Constructor
		#region Methods
		#region Public
		#region Methods


		/// <summary>
		/// Resets all properties to their default values.
		/// </summary>
		[SuppressMessage("c:e!EndElementContentRule", "CSE0003:Code elements should not have blank lines (whitespace) at the start of their body")]
		[SuppressMessage("c:e!EndElementContentRule", "CSE0003:Code elements should not have blank lines (whitespace) at the end of their body")]
		public void Reset()
		{
		}

		/// <summary>
		/// Indicates if the associated series is either a ScatterAreaSeries or ScatterLineSeries.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsAreaOrLine
		{
			get
			{
				// Read-only and held by the core object; the wrapper has no setter.
				return this._AreaFragmentImplementation.IsAreaOrLine;
			}
		}

		#endregion methods
		#endregion Public
		#endregion Methods
	}
}
