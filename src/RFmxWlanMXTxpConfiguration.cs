using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to configure the transmit power measurement.</summary>
    public sealed class RFmxWlanMXTxpConfiguration : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXTxpConfiguration(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>
        /// Configures the averaging that is done over multiple measurement intervals; averagingCount
        /// is used only when averaging is enabled.
        /// </summary>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXTxpAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.TxpConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures whether the measurement detects bursts and measures only within them.</summary>
        public int ConfigureBurstDetectionEnabled(string selectorString, RFmxWlanMXTxpBurstDetectionEnabled burstDetectionEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.TxpConfigureBurstDetectionEnabled(selectorString, (int)burstDetectionEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the maximum time, in seconds, over which the transmit power is measured.</summary>
        public int ConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.TxpConfigureMaximumMeasurementInterval(selectorString, maximumMeasurementInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
