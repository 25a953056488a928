using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Win.DataVisualization;

using iChartBrush = Infragistics.Controls.Charts.Brush;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a AbsoluteVolumeOscillatorIndicator.
    /// </summary>
    public class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator
    {
        #region Private Members

        /// <summary>
        /// Wrapper that forwards the two period settings to the engine indicator. No values are
        /// held here.
        /// </summary>
        Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator _AbsoluteVolumeOscillatorIndicatorImplementation;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsoluteVolumeOscillatorIndicator"/> class.
        /// </summary>
        public AbsoluteVolumeOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator())
        {
        }

        /// <summary>
        /// The engine object must not be null, because the property accessors dereference it
        /// unchecked.
        /// </summary>
        internal AbsoluteVolumeOscillatorIndicator(Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator AbsoluteVolumeOscillatorIndicatorImpl)
			: base(AbsoluteVolumeOscillatorIndicatorImpl)
        {
            _AbsoluteVolumeOscillatorIndicatorImplementation = AbsoluteVolumeOscillatorIndicatorImpl;
        }

		#endregion

        #region Properties

        #endregion

        #region Private Properties

        internal Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator Implementation
        {
            get
            {
                return this._AbsoluteVolumeOscillatorIndicatorImplementation;
            }
        }



        #endregion

        #region Public Methods

        /// <summary>
        /// Restores the AbsoluteVolumeOscillatorIndicator properties to their default values.
        /// </summary>
        public new void Reset()
        {
            // Resets only the two periods. Settings of the base indicator are not touched.
            ResetShortPeriod();
            ResetLongPeriod();
        }

        #endregion

        #region Public Properties

                #region ShortPeriod

        /// <summary>
        /// Gets or sets the ShortPeriod of the Absolute Volume Oscillator Indicator.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("AbsoluteVolumeOscillatorIndicator_ShortPeriod_Property")]
        public int ShortPeriod
        {
            get
            {

                return _AbsoluteVolumeOscillatorIndicatorImplementation.ShortPeriod;
            }
            set
            {

                // No range check is done here, so any int, including zero or a value above
                // LongPeriod, goes straight to the engine.
                _AbsoluteVolumeOscillatorIndicatorImplementation.ShortPeriod = value;
            }
        }

        /// <summary>
        /// Gets whether the ShortPeriod property should be serialized.
        /// </summary>
        protected bool ShouldSerializeShortPeriod()
        {
            // 10 is the default short period, and it must match ResetShortPeriod.
            return ShortPeriod != 10;
        }

        /// <summary>
        /// Resets the ShortPeriod property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShortPeriod()
        {
            this.ShortPeriod = 10;
        }

        #endregion

                #region LongPeriod

        /// <summary>
        /// Gets or sets the LongPeriod of the Absolute Volume Oscillator Indicator.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("AbsoluteVolumeOscillatorIndicator_LongPeriod_Property")]
        public int LongPeriod
        {
            get
            {

                return _AbsoluteVolumeOscillatorIndicatorImplementation.LongPeriod;
            }
            set
            {

                _AbsoluteVolumeOscillatorIndicatorImplementation.LongPeriod = value;
            }
        }

        /// <summary>
        /// Gets whether the LongPeriod property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLongPeriod()
        {
            // 30 is the default long period, and it must match ResetLongPeriod.
            return LongPeriod != 30;
        }

        /// <summary>
        /// Resets the LongPeriod property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLongPeriod()
        {
            this.LongPeriod = 30;
        }


		#endregion



		#endregion

	}
}
