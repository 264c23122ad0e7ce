using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to configure the power ramp measurement.</summary>
    public sealed class RFmxWlanMXPowerRampConfiguration : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXPowerRampConfiguration(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>Configures the length of the waveform acquired for the measurement, in seconds.</summary>
        public int ConfigureAcquisitionLength(string selectorString, double acquisitionLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.PowerRampConfigureAcquisitionLength(selectorString, acquisitionLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the averaging that is done over multiple measurement intervals; averagingCount
        /// is used only when averaging is enabled.
        /// </summary>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXPowerRampAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.PowerRampConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
