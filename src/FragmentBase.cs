using System.ComponentModel;
using System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base class for a fragment series.
	/// </summary>
	public class FragmentBase : HorizontalAnchoredCategorySeries
	{
		#region Members

		/// <summary>
		/// Holds the same core object that is passed to the base constructor, typed as FragmentBase
		/// so its fragment members can be reached.
		/// </summary>
		private Infragistics.Controls.Charts.FragmentBase _FragmentBaseImplementation;

		#endregion Members
		#region Properties

		internal Infragistics.Controls.Charts.FragmentBase Implementation
		{
			get
			{
				return this._FragmentBaseImplementation;
			}
		}

		#endregion Properties
		#region Constructor

		/// <summary>
		/// Derived wrappers pass their own core object up, so every level of the hierarchy wraps
		/// one shared instance.
		/// </summary>
		internal FragmentBase(Infragistics.Controls.Charts.FragmentBase FragmentBaseImpl) : base(FragmentBaseImpl)
		{
			this._FragmentBaseImplementation = FragmentBaseImpl;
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
		/// Indicates if the associated Series is a fragment series of a particular type.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsFragment
		{
			get
			{
				// Read-only view of the core flag; it is not stored on the wrapper.
				return this._FragmentBaseImplementation.IsFragment;
			}
		}

		/// <summary>
		/// Returns the index (zero-based) of "this" FragmentBase type in the collection of fragment series that are within the same type hierarchy. 
		/// </summary>
		public int ResolveLegendIndex()
		{
			// Computed by the core series each time it is called, so it reflects the current order
			// of the fragment series.
			return this._FragmentBaseImplementation.ResolveLegendIndex();
		}

		#endregion methods
		#endregion Public
		#endregion Methods
	}
}
