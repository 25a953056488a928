using System;
using System.ComponentModel;
using System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines a way for retrieving distinct Brush objects given an integer index. Used in the data visualization for the custom styling.
    /// </summary>
    public abstract class BrushScale
    {
        #region Members

        /// <summary>
        /// One core scale per wrapper; it is linked back to this wrapper in the constructor.
        /// </summary>
        private Infragistics.Controls.Charts.BrushScale _BrushScaleImplementation;
        /// <summary>
        /// Created on first access to Brushes, so a scale that has never been read stays null and
        /// is not serialized.
        /// </summary>
        private BrushCollection _brushes;
        /// <summary>
        /// Subscribers are kept here; the wrapper subscribes to the core event only while this list
        /// is non-empty.
        /// </summary>
        private PropertyChangedEventHandler _brushScalePropertyChanged;
        private PropertyUpdatedEventHandler _brushScalePropertyUpdated;

        #endregion Members
        #region Properties

        internal Infragistics.Controls.Charts.BrushScale Implementation
        {
            get
            {
                return this._BrushScaleImplementation;
            }
        }

        #endregion Properties
        #region Constructor
        /// <summary>
        /// Builds a new instance of BrushScale.
        /// </summary>
        public BrushScale()
            : this(new Infragistics.Controls.Charts.BrushScale())
        {
        }

        internal BrushScale(Infragistics.Controls.Charts.BrushScale BrushScaleImpl)
        {
            this._BrushScaleImplementation = BrushScaleImpl;

            // Must run after the field is set because it writes ExternalObject on the core scale.
            this.OnCreateBrushScale();
        }

        #endregion Constructor
        #region Methods
        #region Public

        /// <summary>
        /// Resets all members to their default values.
        /// </summary>
        [SuppressMessage("c:e!EndElementContentRule", "CSE0003:Code elements should not have blank lines (whitespace) at the start of their body")]
        [SuppressMessage("c:e!EndElementContentRule", "CSE0003:Code elements should not have blank lines (whitespace) at the end of their body")]
        public void Reset()
        {
            this.ResetInternal();
        }

        /// <summary>
        /// Returns whether the BrushScale is configured and properly set up for usage. May be used in user-code before attaching it to the system.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsReady
        {
            get
            {
                return this._BrushScaleImplementation.IsReady;
            }
        }

        /// <summary>
        /// Gets a brush for a specific index into the scale. This is conceptually positional based on index 0 being the first brush, and each increasing index corresponding to another brush defined in the scale.
        /// </summary>
        public Brush GetBrush(Int32 index)
        {
            // The core brush is converted on every call, so each call returns a new Brush wrapper.
            return Brush.FromBrush(this._BrushScaleImplementation.GetBrush(index));
        }

        #region Brushes
        /// <summary>
        /// Returns the list of brush values defining the scale.
        /// </summary>
        [LocalizedDescription("BrushScale_Brushes_Property")]
        [LocalizedCategory("LC_Collection")]
        public BrushCollection Brushes
        {
            get
            {
                if (null == this._brushes)
                {
                    // Wraps the core collection that already exists, so brushes added through it
                    // reach the core scale.
                    this._brushes = new BrushCollection(this.Implementation.Brushes);
                }
                return this._brushes;
            }
            set
            {
                // A null value throws on Target; the wrapper and the core scale are always given
                // the same collection.
                this._brushes = value;
                this.Implementation.Brushes = this._brushes.Target;
            }
        }

        /// <summary>
        /// Returns whether <see cref="Brushes"/> should be serialized.
        /// </summary>
        protected bool ShouldSerializeBrushes()
        {
            // Saved only when the collection was created or set and has been changed.
            return ((null != this._brushes) && (this._brushes.IsDirty));
        }

        /// <summary>
        /// Resets the value of <see cref="Brushes"/> to its default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            // Replaces the core collection too, through the Brushes setter.
            this.Brushes = new BrushCollection();
        }
        #endregion //Brushes
        #endregion Public

        #region Internal

        #region OnCreateBrushScale
        private void OnCreateBrushScale()
        {
            // Lets the core scale find its wrapper, as the fragment axis getters do through
            // ParentSeries.ExternalObject.
            this.Implementation.ExternalObject = this;
        }
        #endregion OnCreateBrushScale

        #region ResetInternal
        private void ResetInternal()
        {
            this.ResetBrushes();
        }
        #endregion ResetInternal
        #endregion Internal
        #endregion Methods

		#region Events

		#region PropertyChanged
		#region RaisePropertyChanged

		/// <summary>
		/// Re-raises with this wrapper as the sender instead of the core scale.
		/// </summary>
		private void RaiseBrushScalePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs args )
		{
			if ( this._brushScalePropertyChanged != null )
				this._brushScalePropertyChanged( this, args );
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		/// <remarks>
		/// <p class="body"> The PropertyChanged event occurs whenever a property value has been updated internally by the component to which the object and property typically belong. By convention, the event type is named after the property that has changed plus "Changed". For example, if the Transition object is changed internally, the event type would be "PropertyChanged". </p>
		/// </remarks>
		[LocalizedDescription("PropertyChanged_Event")]
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// The state is checked before adding, so the core handler is attached only once,
				// on the first subscriber.
				bool wasEmpty = this._brushScalePropertyChanged == null;
				this._brushScalePropertyChanged += value;

				if ( wasEmpty && this._brushScalePropertyChanged != null )
					this.Implementation.PropertyChanged += this.RaiseBrushScalePropertyChanged;
			}
			remove
			{
				// The core handler is detached as soon as the last subscriber leaves; removing a
				// handler that was never added still calls the core remove.
				this._brushScalePropertyChanged -= value;

				if ( this._brushScalePropertyChanged == null )
					this.Implementation.PropertyChanged -= this.RaiseBrushScalePropertyChanged;
			}
		}
		#endregion //RaisePropertyChanged
		#endregion //PropertyChanged

		#region PropertyUpdated
		#region RaisePropertyUpdated

		private void RaiseBrushScalePropertyUpdated( object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args )
		{
			// The core arguments are wrapped even when there are no subscribers.
			PropertyUpdatedEventArgs a = new PropertyUpdatedEventArgs( args );

			if ( this._brushScalePropertyUpdated != null )
				this._brushScalePropertyUpdated( this, a );
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		/// <remarks>
		/// <p class="body"> This event occurs whenever the internal property implementation calls the PropertyUpdated method on itself. The PropertySettings object gives the caller an opaque object to use to determine the source of the event, and eventually the Info property provides a high-level object for determining what the event was and the nature of the change, regardless of whether the change was for a collection, a dependency property, or a normal .NET CLR property. The property of interest should be checked after receiving this event, because this event will occur even if another internal property changes as a side effect.</p>
		/// </remarks>
		[LocalizedDescription("PropertyUpdated_Event")]
		public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				// The core event is hooked once, for the first subscriber only; adding null leaves
				// the list empty and nothing is hooked.
				bool wasEmpty = this._brushScalePropertyUpdated == null;
				this._brushScalePropertyUpdated += value;

				if ( wasEmpty && this._brushScalePropertyUpdated != null )
					this.Implementation.PropertyUpdated += this.RaiseBrushScalePropertyUpdated;
			}
			remove
			{
				this._brushScalePropertyUpdated -= value;

				// Detaches from the core event once no subscribers remain, so the core scale holds
				// no handler back to this wrapper.
				if ( this._brushScalePropertyUpdated == null )
					this.Implementation.PropertyUpdated -= this.RaiseBrushScalePropertyUpdated;
			}
		}
		#endregion //RaisePropertyUpdated
		#endregion //PropertyUpdated

        #endregion Events
    }
}
