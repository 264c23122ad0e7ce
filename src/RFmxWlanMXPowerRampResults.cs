using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to fetch the results of the power ramp measurement.</summary>
    public sealed class RFmxWlanMXPowerRampResults : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXPowerRampResults(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>Fetches the mean rise time and the mean fall time, in seconds, waiting at most timeout seconds.</summary>
        public int FetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.PowerRampFetchMeasurement(selectorStringLocal, timeout, out riseTimeMean, out fallTimeMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fetches the four traces of the power rise: raw and processed waveform, threshold and power
        /// reference, in that order; each waveform may be replaced by a new one.
        /// </summary>
        public int FetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.PowerRampFetchRiseTrace(selectorStringLocal, timeout, ref rawWaveform, ref processedWaveform, ref threshold, ref powerReference);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fetches the four traces of the power fall: raw and processed waveform, threshold and power
        /// reference, in that order; each waveform may be replaced by a new one.
        /// </summary>
        public int FetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.PowerRampFetchFallTrace(selectorStringLocal, timeout, ref rawWaveform, ref processedWaveform, ref threshold, ref powerReference);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
