using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to fetch the results of the transmit power measurement.</summary>
    public sealed class RFmxWlanMXTxpResults : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXTxpResults(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>Fetches the mean of the average power and the maximum of the peak power, in dBm, waiting at most timeout seconds.</summary>
        public int FetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.TxpFetchMeasurement(selectorStringLocal, timeout, out averagePowerMean, out peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fetches the average power means and peak power maximums, in dBm, as two parallel arrays;
        /// the arrays may be replaced by ones of the results' length.
        /// </summary>
        public int FetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.TxpFetchMeasurementArray(selectorStringLocal, timeout, ref averagePowerMean, ref peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Fetches the power trace, in dBm per sample; the waveform may be replaced by a new one.</summary>
        public int FetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.TxpFetchPowerTrace(selectorStringLocal, timeout, ref power);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
