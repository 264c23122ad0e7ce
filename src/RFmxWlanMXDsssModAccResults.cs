using NationalInstruments;
using NationalInstruments.RFmx.WlanMX.Internal;
using System;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to configure the DSSSMOD ACC measurement.</summary>
    public sealed class RFmxWlanMXDsssModAccResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Constructed only by the session that owns it, so every getter below reads through that
        /// same session's lock, property store and implementation.
        /// </summary>
        internal RFmxWlanMXDsssModAccResults(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>Gets the root mean square (RMS) EVM mean result.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the root mean square (RMS) EVM mean result.</param>
        public int GetRmsEvmMean(string selectorString, out double value)
        {
            // Every getter in this class follows one pattern: take the shared read lock, validate
            // the selector against the active signal configuration, read one value, release the
            // lock and return the status code. Keep new getters in this shape so locking stays
            // uniform.
            int __status;
            try
            {
                // The session lock is shared with other session calls. Taking it in read mode lets
                // several result readers run at the same time, while work that takes it in write
                // mode cannot interleave with this read.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is validated and rewritten inside the lock, so the signal
                // configuration name it is combined with cannot change between validation and the
                // property read.
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Failures are reported through the returned status rather than as an exception
                // from this line. Callers must check the status before trusting the value.
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsRmsEvmMean, __mySelectorString, out value);
            }
            finally
            {
                // Releasing the lock in finally keeps it balanced even when selector validation or
                // the property read throws. Without it, a later writer on the session would block
                // forever.
                Session.SessionFunctionLock.ExitReadLock();
            }

            // The status is returned unchanged. This layer adds no interpretation of warnings or
            // errors.
            return __status;
        }

        /// <summary>Gets the peak EVM mean result as defined in the *IEEE Std 802.11-2016* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM mean result as defined in the *IEEE Std 802.11-2016* specification.</param>
        public int GetPeakEvm802_11_2016Mean(string selectorString, out double value)
        {
            // This getter, and each of the peak EVM getters that follow, differ only in the
            // property identifier. Each identifier must match the standard revision and statistic
            // named in the method, or callers would silently read a different result.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_2016Mean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the peak EVM maximum result as defined in the *IEEE Std 802.11-2016* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM maximum result as defined in the *IEEE Std 802.11-2016* specification.</param>
        public int GetPeakEvm802_11_2016Maximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_2016Maximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the peak EVM mean result as defined in the *IEEE Std 802.11-2007* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM mean result as defined in the *IEEE Std 802.11-2007* specification.</param>
        public int GetPeakEvm802_11_2007Mean(string selectorString, out double value)
        {
            // The 2007 peak EVM result uses the same lock-and-read sequence as the 2016 one. Only
            // the property identifier selects the standard revision.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_2007Mean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the peak EVM maximum result as defined in the *IEEE Std 802.11-2007* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM maximum result as defined in the *IEEE Std 802.11-2007* specification.</param>
        public int GetPeakEvm802_11_2007Maximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_2007Maximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the peak EVM mean result as defined in the *IEEE Std 802.11-1999* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM mean result as defined in the *IEEE Std 802.11-1999* specification.</param>
        public int GetPeakEvm802_11_1999Mean(string selectorString, out double value)
        {
            // The 1999 peak EVM result is read the same way. Mean and maximum are separate
            // properties, so each needs its own getter.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_1999Mean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the peak EVM maximum result as defined in the *IEEE Std 802.11-1999* specification.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the peak EVM maximum result as defined in the *IEEE Std 802.11-1999* specification.</param>
        public int GetPeakEvm802_11_1999Maximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPeakEvm802_11_1999Maximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the number of chips that were used to compute RMS EVM, peak EVM according to IEEE, frequency error, and chip clock error results.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the number of chips that were used to compute RMS EVM, peak EVM according to IEEE, frequency error, and chip clock error results.</param>
        public int GetNumberOfChipsUsed(string selectorString, out int value)
        {
            // This read uses the integer accessor rather than the double accessor because the chip
            // count is a whole number. Changing the out type would also require changing the
            // accessor.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The number of chips used is the sample count behind the RMS EVM, peak EVM,
                // frequency error and chip clock error results. A small count means those averages
                // rest on few chips.
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsNumberOfChipsUsed, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of frequency error between the carrier frequency of the DUT and the measuring instrument.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of frequency error between the carrier frequency of the DUT and the measuring instrument.</param>
        public int GetFrequencyErrorMean(string selectorString, out double value)
        {
            // The frequency error mean is read as a double property, like the other scalar
            // statistics in this class.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsFrequencyErrorMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of the chip clock error between the DUT and the measuring instrument.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of the chip clock error between the DUT and the measuring instrument.</param>
        public int GetChipClockErrorMean(string selectorString, out double value)
        {
            // The chip clock error is read separately from the frequency error. FetchEvm returns
            // both together under a single lock.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsChipClockErrorMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>    Gets the mean of IQ gain imbalance between the IQ phasors of the waveform. It is measured as the ratio of the Q arm over I arm expressed in dB.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of IQ gain imbalance between the IQ phasors of the waveform. It is measured as the ratio of the Q arm over I arm expressed in dB.</param>
        public int GetIQGainImbalanceMean(string selectorString, out double value)
        {
            // Per its summary, gain imbalance is the Q-to-I amplitude ratio in dB, so equal arms
            // read as 0.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsIQGainImbalanceMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of IQ quadrature error between the IQ phasors of the waveform. It is measured as the deviation of the angle between the I and Q phasors from the ideal 90 degrees.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of IQ quadrature error between the IQ phasors of the waveform. It is measured as the deviation of the angle between the I and Q phasors from the ideal 90 degrees.</param>
        public int GetIQQuadratureErrorMean(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsIQQuadratureErrorMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>    Gets the mean of IQ origin offset. The offset is the magnitude of the carrier leakage, that is, the carrier component that is  present in the output even when no data is transmitted.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of IQ origin offset. The offset is the magnitude of the carrier leakage, that is, the carrier component that is  present in the output even when no data is transmitted.</param>
        public int GetIQOriginOffsetMean(string selectorString, out double value)
        {
            // The origin offset is read on its own here. FetchIQImpairments returns it together
            // with gain imbalance and quadrature error in one call.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsIQOriginOffsetMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of RMS magnitude error.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of RMS magnitude error.</param>
        public int GetRmsMagnitudeErrorMean(string selectorString, out double value)
        {
            // The RMS magnitude error and RMS phase error are separate properties with identical
            // access patterns.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsRmsMagnitudeErrorMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of RMS phase error.  </summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of RMS phase error.  </param>
        public int GetRmsPhaseErrorMean(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsRmsPhaseErrorMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of preamble average power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of preamble average power.</param>
        public int GetPreambleAveragePowerMean(string selectorString, out double value)
        {
            // The power getters come in pairs per region: average power as a mean, peak power as a
            // maximum. The two statistics are not interchangeable.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPreambleAveragePowerMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the maximum value of preamble peak power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the maximum value of preamble peak power.</param>
        public int GetPreamblePeakPowerMaximum(string selectorString, out double value)
        {
            // Peak power is reported as a maximum, not a mean, so its property identifier differs
            // in both region and statistic from the average power getter.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPreamblePeakPowerMaximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of header average power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of header average power.</param>
        public int GetHeaderAveragePowerMean(string selectorString, out double value)
        {
            // The header region uses the same mean/maximum pairing as the preamble region.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsHeaderAveragePowerMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the maximum value of header peak power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the maximum value of header peak power.</param>
        public int GetHeaderPeakPowerMaximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsHeaderPeakPowerMaximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of data average power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of data average power.</param>
        public int GetDataAveragePowerMean(string selectorString, out double value)
        {
            // The data region uses the same mean/maximum pairing as the preamble region.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsDataAveragePowerMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the maximum value of data peak power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the maximum value of data peak power.</param>
        public int GetDataPeakPowerMaximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsDataPeakPowerMaximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of physical layer convergence procedure (PLCP) protocol data unit (PPDU) average power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of physical layer convergence procedure (PLCP) protocol data unit (PPDU) average power.</param>
        public int GetPpduAveragePowerMean(string selectorString, out double value)
        {
            // PPDU power covers the whole unit, in contrast to the preamble, header and data
            // regions above.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPpduAveragePowerMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the maximum value of physical layer convergence procedure (PLCP) protocol data unit (PPDU) peak power.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the maximum value of physical layer convergence procedure (PLCP) protocol data unit (PPDU) peak power.</param>
        public int GetPpduPeakPowerMaximum(string selectorString, out double value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsPpduPeakPowerMaximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the mean of custom gate average powers.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the mean of custom gate average powers.</param>
        public int GetCustomGateAveragePowerMean(string selectorString, out double value)
        {
            // This returns a single scalar for the custom gate average power.
            // FetchCustomGatePowersArray returns per-gate arrays instead.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsCustomGateAveragePowerMean, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the maximum of custom gate peak powers.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the maximum of custom gate peak powers.</param>
        public int GetCustomGatePeakPowerMaximum(string selectorString, out double value)
        {
            // This returns a single scalar maximum for custom gate peak power. Use the array fetch
            // for per-gate values.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.DsssModAccResultsCustomGatePeakPowerMaximum, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the data modulation format of the physical layer convergence procedure (PLCP) protocol data unit (PPDU).</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the data modulation format used in the PPDU.</param>
        public int GetDataModulationFormat(string selectorString, out RFmxWlanMXDsssModAccDataModulationFormat value)
        {
            // Enumerated results are read as raw integers first, because the property store only
            // exposes integer accessors.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                // The out parameter __value is always assigned by this call, so the cast on the
                // next line compiles even when the status reports a failure.
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsDataModulationFormat, __mySelectorString, out __value);
                // A C# cast from int to an enum performs no range check. An integer with no named
                // member still becomes an enum value, and callers must not assume it matches a
                // defined name.
                value = (RFmxWlanMXDsssModAccDataModulationFormat) __value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the physical layer convergence procedure (PLCP) protocol data unit (PPDU) payload length.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the PPDU payload length.</param>
        public int GetPayloadLength(string selectorString, out int value)
        {
            // The payload length is read directly as an integer, with no conversion step.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsPayloadLength, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the preamble type of the physical layer convergence procedure (PLCP) protocol data unit (PPDU).</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the preamble type used in the PPDU.</param>
        public int GetPreambleType(string selectorString, out RFmxWlanMXDsssModAccPreambleType value)
        {
            // The preamble type is read as an integer and then cast to the enum, as with the data
            // modulation format.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsPreambleType, __mySelectorString, out __value);
                // As with the data modulation format, the cast accepts any integer without
                // validation.
                value = (RFmxWlanMXDsssModAccPreambleType) __value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets whether the word clock of the network analyzer and the DUT are synchronized.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies whether the word clock of the network analyzer and the DUT are synchronized.</param>
        public int GetLockedClocksBit(string selectorString, out int value)
        {
            // The locked clocks bit is exposed as a raw int rather than a bool or enum, so callers
            // receive whatever integer the property holds.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsLockedClocksBit, __mySelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the status of the header CRC.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the status of the header CRC.</param>
        public int GetHeaderCrcStatus(string selectorString, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus value)
        {
            // The header CRC status uses the typed enum. The obsolete FetchPpduInformation
            // overload returns the same result as a plain int.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsHeaderCrcStatus, __mySelectorString, out __value);
                // The cast is unchecked, as with the other enum results.
                value = (RFmxWlanMXDsssModAccPayloadHeaderCrcStatus) __value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Gets the status of the body CRC of the PSDU in the PPDU.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="value">Specifies the status of the body CRC.</param>
        public int GetPsduCrcStatus(string selectorString, out RFmxWlanMXDsssModAccPsduCrcStatus value)
        {
            // This is the typed PSDU CRC status getter. An obsolete overload with the same name
            // and selector differs only in its out parameter type, so overload resolution is
            // driven by the caller's variable type.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsPsduCrcStatus, __mySelectorString, out __value);
                // The cast is unchecked, as with the other enum results.
                value = (RFmxWlanMXDsssModAccPsduCrcStatus) __value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the constellation trace obtained after demodulating the physical layer convergence procedure (PLCP) protocol data unit (PPDU) in the aquired signal.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="constellation">Returns the constellation points in complex I/Q format. I/Q are of the type Float.</param>
        public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            // Trace fetches go through the session implementation with a timeout, rather than
            // through the property store, because they return arrays and wait for results.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The constellation array is passed by ref, so the implementation may replace the
                // caller's array reference. Callers should read the array after the call instead
                // of holding the old reference.
                __status = Session.Impl.DsssModAccFetchConstellationTrace(__mySelectorString, timeout, ref constellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the evaluations to measure the custom gate powers.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="averagePowerMean">Returns the mean of custom gate average powers.</param>
        /// <param name="peakPowerMaximum">Returns the maximum of custom gate peak powers.</param>
        public int FetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            // Both arrays are passed by ref in one call, so the average and peak arrays come from
            // the same fetch under a single lock. Index i in each refers to the same custom gate.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchCustomGatePowersArray(__mySelectorString, timeout, ref averagePowerMean, ref peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the decoded header bits obtained after demodulating the physical layer convergence procedure (PLCP) protocol data unit (PPDU) in the aquired signal.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="decodedHeaderBits">Returns the header bits decoded from the acquired signal.  </param>
        public int FetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref int[] decodedHeaderBits)
        {
            // The header bits are returned as an int array, one element per decoded bit.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchDecodedHeaderBitsTrace(__mySelectorString, timeout, ref decodedHeaderBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the decoded psdu bits obtained after demodulating the physical layer convergence procedure (PLCP) protocol data unit (PPDU) in the aquired signal.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="decodedPsduBits">Returns the PSDU bits decoded from the acquired signal.  </param>
        public int FetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            // The PSDU bits come from the same demodulated PPDU as the header bits, but need a
            // separate fetch with its own timeout.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchDecodedPsduBitsTrace(__mySelectorString, timeout, ref decodedPsduBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the mean of error vector magnitude(EVM) at every chip.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="evmPerChipMean">Returns the mean of EVM for each chip in the physical layer convergence procedure (PLCP) protocol data unit (PPDU) of the acquired signal.</param>
        public int FetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean)
        {
            // The EVM per chip is returned as an AnalogWaveform so that timing information can
            // travel with the per-chip values. It is passed by ref, so the caller's waveform
            // reference may be replaced.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchEvmPerChipMeanTrace(__mySelectorString, timeout, ref evmPerChipMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Fetches the mean of preamble, header, data, and PPDU gated average power measurements.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="preambleAveragePowerMean">Returns the mean of preamble average power measurement.</param>
        /// <param name="headerAveragePowerMean">Returns mean of header average power measurement.</param>
        /// <param name="dataAveragePowerMean">Returns the mean of data average power measurement.</param>
        /// <param name="ppduAveragePowerMean">Returns the mean of the physical layer convergence procedure (PLCP) protocol data unit (PPDU) average power measurement.</param>
        public int FetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            // Fetching the four average powers in one call under one lock keeps them consistent
            // with each other. Four separate getters would each take the lock on their own.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchAveragePowers(__mySelectorString, timeout, out preambleAveragePowerMean, out headerAveragePowerMean, out dataAveragePowerMean, out ppduAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Fetches the mean of EVM, peak EVM maximum, peak EVM maximum, maximum of peak EVM and maximum of peak EVM measurements along with the number of chips, mean of frequency error between the DUT and the instrument, and mean of chip clock error between the DUT and the instrument measurements.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="rmsEvmMean">Returns the mean of error vector magnitude (EVM).</param>
        /// <param name="peakEvm80211_2016Maximum">Returns the maximum of peak EVM measurement according to *IEEE Std 802.11-2016* specification.</param>
        /// <param name="peakEvm80211_2007Maximum">Returns the maximum of peak EVM measurement according to *IEEE Std 802.11-2007* specification.</param>
        /// <param name="peakEvm80211_1999Maximum">Returns the maximum of peak EVM measurement according to *IEEE Std 802.11-1999* specification.</param>
        /// <param name="frequencyErrorMean">Returns the mean of the frequency error between the the PPDU in the acquired signal and the  analyzer at every point in time  within the acquisition length.</param>
        /// <param name="chipClockErrorMean">Returns the mean of the chip clock error between the PPDU in the acquired signal and the analyzer at every point in time within the acquisition length.</param>
        /// <param name="numberOfChipsUsed">Returns the number of chips used to compute RMS EVM, peak EVM according to IEEE, frequency error, and chip clock error results.</param>
        public int FetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed)
        {
            // All seven EVM-related outputs are filled by one implementation call. Reading them
            // with the separate getters instead would take the lock seven times, with no guarantee
            // they come from the same result set.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out parameters are passed straight through, so their order here must match
                // the implementation's parameter order exactly. Every one is a double except the
                // chip count, so a swapped pair compiles without error.
                __status = Session.Impl.DsssModAccFetchEvm(__mySelectorString, timeout, out rmsEvmMean, out peakEvm80211_2016Maximum, out peakEvm80211_2007Maximum, out peakEvm80211_1999Maximum, out frequencyErrorMean, out chipClockErrorMean, out numberOfChipsUsed);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Fetches the IQ impairment measurements which include the mean of IQ originofset, mean of IQ gainimbalance, and mean of IQ quadrature error.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="iqOriginOffsetMean">Returns the mean of IQ origin offset.</param>
        /// <param name="iqGainImbalanceMean">Returns the mean of IQ gain imbalance.</param>
        /// <param name="iqQuadratureErrorMean">Returns the mean of IQ quadrature error.</param>
        public int FetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            // The three IQ impairments are fetched together for consistency, matching the three
            // individual IQ getters above.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchIQImpairments(__mySelectorString, timeout, out iqOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Retrieves the preamble, header, data, and physical layer convergence procedure (PLCP) protocol data unit (PPDU) peak power results.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="preamblePeakPowerMaximum">Returns the maximum value of preamble peak power.</param>
        /// <param name="headerPeakPowerMaximum">Returns the maximum value of header peak power.</param>
        /// <param name="dataPeakPowerMaximum">Returns the maximum value of data peak power.</param>
        /// <param name="ppduPeakPowerMaximum">Returns the maximum value of the PPDU peak power.</param>
        public int FetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum)
        {
            // The peak powers are all maxima, matching the average powers fetch region for region.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchPeakPowers(__mySelectorString, timeout, out preamblePeakPowerMaximum, out headerPeakPowerMaximum, out dataPeakPowerMaximum, out ppduPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>Returns the PLCP header parameter results decoded from the preamble and PSDU of the PPDU.</summary>
        /// <param name="selectorString">Specifies the string that identifies the repeated capability in the RFmx session.</param>
        /// <param name="timeout">Specifies the timeout, in seconds, for fetching measurement results.</param>
        /// <param name="dataModulationFormat">Returns the data modulation format used in the PPDU.</param>
        /// <param name="payloadLength">Returns PPDU payload length.</param>
        /// <param name="preambleType">Returns the preamble type used in the PPDU measurement.</param>
        /// <param name="lockedClocksBit">Returns whether the word clock of the analyzer and the DUT are synchronized.</param>
        /// <param name="headerCrcStatus">Returns the status of the header CRC.</param>
        /// <param name="psduCrcStatus">Returns the CRC status of the PSDU in the PPDU.</param>
        public int FetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus)
        {
            // The typed overload returns enum values for the CRC statuses. The obsolete overload
            // below shares the name and the first six parameters, so the compiler chooses between
            // them by the out variable types.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out parameters are forwarded in declaration order. A mismatch between the
                // two int outputs, payloadLength and lockedClocksBit, would compile without error.
                __status = Session.Impl.DsssModAccFetchPpduInformation(__mySelectorString, timeout, out dataModulationFormat, out payloadLength, out preambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>
        /// Kept so existing callers that pass int variables for the two CRC statuses still compile.
        /// It calls the same implementation method, with the int outputs selecting a different
        /// overload.
        /// </summary>
        [System.Obsolete("Use FetchPpduInformation(string, double, out RFmxWlanMXDsssModAccDataModulationFormat, out int, out RFmxWlanMXDsssModAccPreambleType, out int, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStaus) method instead.")]
        public int FetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            // The body matches the typed overload except for the CRC status types, so the
            // behaviour is the same apart from the int form of those results.
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __status = Session.Impl.DsssModAccFetchPpduInformation(__mySelectorString, timeout, out dataModulationFormat, out payloadLength, out preambleType, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }

        /// <summary>
        /// Kept for callers that use the older enum type for the PSDU CRC status. It reads the same
        /// property identifier as the typed getter above.
        /// </summary>
        [System.Obsolete("Use GetPsduCrcStatus(string, out RFmxWlanMXDsssModAccPsduCrcStatus) method instead.")]
        public int GetPsduCrcStatus(string selectorString, out RFmxWlanMXDsssModAccPsduCrcStaus value)
        {
            int __status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var __mySelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __status = Session.Properties.GetInt(RFmxWlanMXPropertyId.DsssModAccResultsPsduCrcStatus, __mySelectorString, out __value);
                // The same integer is cast to the older enum type with no range check, so both
                // getters return the same underlying number.
                value = (RFmxWlanMXDsssModAccPsduCrcStaus) __value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return __status;
        }
    }
}
