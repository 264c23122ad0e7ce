using System;
using System.ComponentModel;
using NationalInstruments;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Represents the OFDMModAcc signal configuration.
    /// </summary>
    public sealed class RFmxWlanMXOfdmModAccConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Created only inside the library with its owning session. All state lives in that
        /// session, so this wrapper holds no data of its own.
        /// </summary>
        internal RFmxWlanMXOfdmModAccConfiguration(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>
        /// Gets whether to enable EVM or Modulation Accuracy measurement to configure and return measurement.
        /// </summary>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            try
            {
                // Every getter, setter and configure call in this class takes only the read side
                // of the session lock. Calls here therefore never block one another; only a holder
                // of the write side elsewhere in the session excludes them.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector is replaced by the validated form, built with the
                // session's signal configuration name, so the property store never sees the raw
                // string.
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The status code from the property store is returned as is. Callers must check
                // it, because a failure does not throw here.
                return Session.Properties.GetBool(RFmxWlanMXPropertyId.OfdmModAccMeasurementEnabled, selectorString, out value);
            }
            finally
            {
                // Releasing in finally keeps the lock balanced when validation or the property
                // call throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable EVM or Modulation Accuracy Measurement to configure and return measurement.
        /// </summary>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                // A setter still takes only the read lock, so two setters on the same property can
                // run at the same time. Which value remains depends on the property store.
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetBool(RFmxWlanMXPropertyId.OfdmModAccMeasurementEnabled, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable averaging for OFDM modulation accuracy measurements.
        /// </summary>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXOfdmModAccAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The property is stored as an integer and read into a temporary, because an out
                // enum cannot be passed where an out int is expected.
                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingEnabled, selectorString, out valueRaw);
                // The value is assigned even when the get call returns a failing status, so
                // callers should not use it without checking the returned code. The cast does not
                // check range, so an integer with no matching member passes through.
                value = (RFmxWlanMXOfdmModAccAveragingEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable averaging for OFDM modulation accuracy measurements.
        /// </summary>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXOfdmModAccAveragingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enum is sent as its underlying integer. A value cast from an arbitrary int
                // is forwarded without a range check, and any rejection comes only as a returned
                // status.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of measurement intervals to use when averaging is enabled.
        /// </summary>
        public int GetAveragingCount(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingCount, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of measurement intervals to use when averaging is enabled.
        /// </summary>
        public int SetAveragingCount(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // No range check is made here, so zero, negative or very large counts go straight
                // to the property store. Any limit is enforced only by its returned status.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingCount, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the type of averaging to use when multiple averages are taken. 
        /// </summary>
        public int GetAveragingType(string selectorString, out RFmxWlanMXOfdmModAccAveragingType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingType, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccAveragingType)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the type of averaging to use when multiple averages are taken. 
        /// </summary>
        public int SetAveragingType(string selectorString, RFmxWlanMXOfdmModAccAveragingType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAveragingType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable time alignment correction required for vector averaging single-carrier traces.
        /// </summary>
        public int GetVectorAveragingTimeAlignmentEnabled(string selectorString, out RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingTimeAlignmentEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable time alignment correction required for vector averaging single-carrier traces.
        /// </summary>
        public int SetVectorAveragingTimeAlignmentEnabled(string selectorString, RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingTimeAlignmentEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable phase alignment correction required for vector averaging single-carrier traces.
        /// </summary>
        public int GetVectorAveragingPhaseAlignmentEnabled(string selectorString, out RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingPhaseAlignmentEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable phase alignment correction required for vector averaging single-carrier traces.
        /// </summary>
        public int SetVectorAveragingPhaseAlignmentEnabled(string selectorString, RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccVectorAveragingPhaseAlignmentEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether the OFDMModAcc measurements run in EVM only mode or in Modulation Accuracy mode.
        /// </summary>
        public int GetMeasurementMode(string selectorString, out RFmxWlanMXOfdmModAccMeasurementMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementMode, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccMeasurementMode)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether the OFDMModAcc measurements run in EVM only mode or in Modulation Accuracy mode.
        /// </summary>
        public int SetMeasurementMode(string selectorString, RFmxWlanMXOfdmModAccMeasurementMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementMode, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether data symbols are processed or ignored for EVM computation in EVM only mode.
        /// </summary>
        public int GetEvmReferenceDataSymbolsMode(string selectorString, out RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccEvmReferenceDataSymbolsMode, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether data symbols are processed or ignored for EVM computation in EVM only mode.
        /// </summary>
        public int SetEvmReferenceDataSymbolsMode(string selectorString, RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccEvmReferenceDataSymbolsMode, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether the EVM result is expressed as a percentage or in dB. This value is always expressed in dB for transmit spectral flatness measurements.
        /// </summary>
        public int GetEvmUnit(string selectorString, out RFmxWlanMXOfdmModAccEvmUnit value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccEvmUnit, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccEvmUnit)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether the EVM result is expressed as a percentage or in dB. This value is always expressed in dB for transmit spectral flatness measurements.
        /// </summary>
        public int SetEvmUnit(string selectorString, RFmxWlanMXOfdmModAccEvmUnit value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccEvmUnit, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether the measurement acquires a specific length defined by the Acquisition Length property or the entire array of waveform samples.
        /// </summary>
        public int GetAcquisitionLengthMode(string selectorString, out RFmxWlanMXOfdmModAccAcquisitionLengthMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLengthMode, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccAcquisitionLengthMode)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether the measurement acquires a specific length defined by the Acquisition Length property or the entire array of waveform samples.
        /// </summary>
        public int SetAcquisitionLengthMode(string selectorString, RFmxWlanMXOfdmModAccAcquisitionLengthMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLengthMode, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the acquisition length in seconds.
        /// </summary>
        public int GetAcquisitionLength(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLength, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the acquisition length in seconds.
        /// </summary>
        public int SetAcquisitionLength(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The length is forwarded as seconds without any check, so zero, negative and NaN
                // values reach the property store unchanged.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccAcquisitionLength, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the offset (in samples) from the start of the acquired signal from where the modulation measurements must start.
        /// </summary>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementOffset, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the offset (in samples) from the start of the acquired signal from where the modulation measurements must start.
        /// </summary>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The offset is a sample count, not a time, unlike the acquisition length in
                // seconds.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMeasurementOffset, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of samples starting from the measurement offset (after frame synchronization) that the modulation measurements must process. If the specified length is greater than the synchronized packet length minus the specified offset, the measurements operate on all samples until the end of the synchronized packet.
        /// </summary>
        public int GetMaximumMeasurementLength(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccMaximumMeasurementLength, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of samples starting from the measurement offset (after frame synchronization) that the modulation measurements must process. If the specified length is greater than the synchronized packet length minus the specified offset, the measurements operate on all samples until the end of the synchronized packet.
        /// </summary>
        public int SetMaximumMeasurementLength(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // A length longer than the packet minus the offset is not an error. The
                // measurement then covers everything up to the end of the synchronized packet. For
                // example, an offset of 100 samples, a length of 5000 and a 3000-sample packet
                // give 2900 measured samples.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccMaximumMeasurementLength, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the mode of performing demodulation on the combined signal. The combined signal refers to input signal after compensating the frequency error and IQ impairments specified in the corresponding properties.<para>MX/AX/BX Properties: N9080B/81A/83A-REF2</para>
        /// </summary>
        public int GetCombinedSignalDemodulationEnabled(string selectorString, out RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccCombinedSignalDemodulationEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Specifies the mode of performing demodulation on the combined signal. The combined signal refers to input signal after compensating the frequency error and IQ impairments specified in the corresponding properties.<para>MX/AX/BX Properties: N9080B/81A/83A-REF2</para>
        /// </summary>
        public int SetCombinedSignalDemodulationEnabled(string selectorString, RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccCombinedSignalDemodulationEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the constellation identifier for the reference data on the subcarriers.
        /// </summary>
        public int GetReferenceDataConstellationIdentifier(string selectorString, out string value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetString(RFmxWlanMXPropertyId.OfdmModAccReferenceDataConstellationIdentifier, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the constellation identifier for the reference data on the subcarriers.
        /// </summary>
        public int SetReferenceDataConstellationIdentifier(string selectorString, string value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only this setter rejects a null value, and it does so after the selector is
                // validated. A null selector therefore fails before a null value is checked.
                RFmxWlanMXParameterCheck.ValidateNotNull(value, "value");

                // An empty string passes the null check and is forwarded as it stands.
                return Session.Properties.SetString(RFmxWlanMXPropertyId.OfdmModAccReferenceDataConstellationIdentifier, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable detection of packets having constant power at the beginning of the acquired waveform before synchronization. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF34 </para>
        /// </summary>
        public int GetBurstStartDetectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccBurstStartDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccBurstStartDetectionEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccBurstStartDetectionEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable detection of packets having constant power at the beginning of the acquired waveform before synchronization. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF34 </para>
        /// </summary>
        public int SetBurstStartDetectionEnabled(string selectorString, RFmxWlanMXOfdmModAccBurstStartDetectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccBurstStartDetectionEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the method to be used for estimating the frequency error. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetFrequencyErrorEstimationMethod(string selectorString, out RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccFrequencyErrorEstimationMethod, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the method to be used for estimating the frequency error. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetFrequencyErrorEstimationMethod(string selectorString, RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccFrequencyErrorEstimationMethod, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable common clock source.
        /// </summary>
        public int GetCommonClockSourceEnabled(string selectorString, out RFmxWlanMXOfdmModAccCommonClockSourceEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccCommonClockSourceEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccCommonClockSourceEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable common clock source.
        /// </summary>
        public int SetCommonClockSourceEnabled(string selectorString, RFmxWlanMXOfdmModAccCommonClockSourceEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccCommonClockSourceEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable amplitude tracking.
        /// </summary>
        public int GetAmplitudeTrackingEnabled(string selectorString, out RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAmplitudeTrackingEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable amplitude tracking.
        /// </summary>
        public int SetAmplitudeTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAmplitudeTrackingEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable phase tracking.
        /// </summary>
        public int GetPhaseTrackingEnabled(string selectorString, out RFmxWlanMXOfdmModAccPhaseTrackingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPhaseTrackingEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPhaseTrackingEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable phase tracking.
        /// </summary>
        public int SetPhaseTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccPhaseTrackingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPhaseTrackingEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable symbol clock error correction.<para>MX/AX/BX Properties: N9080B/81A/83A-REF4</para>
        /// </summary>
        public int GetSymbolClockErrorCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccSymbolClockErrorCorrectionEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable symbol clock error correction.<para>MX/AX/BX Properties: N9080B/81A/83A-REF4</para>
        /// </summary>
        public int SetSymbolClockErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccSymbolClockErrorCorrectionEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to invert the spectrum of the received signal.
        /// </summary>
        public int GetSpectrumInverted(string selectorString, out RFmxWlanMXOfdmModAccSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccSpectrumInverted, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccSpectrumInverted)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to invert the spectrum of the received signal.
        /// </summary>
        public int SetSpectrumInverted(string selectorString, RFmxWlanMXOfdmModAccSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccSpectrumInverted, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the method to be used for estimating the channel response.
        /// </summary>
        public int GetChannelEstimationType(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationType, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccChannelEstimationType)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the method to be used for estimating the channel response.
        /// </summary>
        public int SetChannelEstimationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the method to be used for interpolation across OFDM symbols while estimating the channel response.
        /// </summary>
        public int GetChannelEstimationInterpolationType(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationInterpolationType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccChannelEstimationInterpolationType)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the method to be used for interpolation across OFDM symbols while estimating the channel response.
        /// </summary>
        public int SetChannelEstimationInterpolationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationInterpolationType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the length over which the channel estimate must be smoothed.
        /// </summary>
        public int GetChannelEstimationSmoothingLength(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationSmoothingLength, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the length over which the channel estimate must be smoothed.
        /// </summary>
        public int SetChannelEstimationSmoothingLength(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationSmoothingLength, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the relative delay spread used while estimating the channel using minimum mean square error (MMSE) equalization.
        /// </summary>
        public int GetChannelEstimationRelativeDelaySpread(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationRelativeDelaySpread, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the relative delay spread used while estimating the channel using minimum mean square error (MMSE) equalization.
        /// </summary>
        public int SetChannelEstimationRelativeDelaySpread(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationRelativeDelaySpread, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable use of L-LTF subcarriers during channel estimation.
        /// </summary>
        public int GetChannelEstimationLLtfEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationLLtfEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable use of L-LTF subcarriers during channel estimation.
        /// </summary>
        public int SetChannelEstimationLLtfEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationLLtfEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable power measurement required for channel matrix computation.
        /// </summary>
        public int GetPowerMeasurementEnabled(string selectorString, out RFmxWlanMXOfdmModAccPowerMeasurementEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPowerMeasurementEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPowerMeasurementEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable power measurement required for channel matrix computation.
        /// </summary>
        public int SetPowerMeasurementEnabled(string selectorString, RFmxWlanMXOfdmModAccPowerMeasurementEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPowerMeasurementEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of custom gates for power measurements.
        /// </summary>
        public int GetPowerNumberOfCustomGates(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccPowerNumberOfCustomGates, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of custom gates for power measurements.
        /// </summary>
        public int SetPowerNumberOfCustomGates(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccPowerNumberOfCustomGates, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the start times (in seconds) for custom power measurement gates.
        /// </summary>
        public int GetPowerCustomGateStartTime(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStartTime, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the start times (in seconds) for custom power measurement gates.
        /// </summary>
        public int SetPowerCustomGateStartTime(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Start and stop times are set by separate calls. Nothing here keeps a start time
                // before its stop time, or ties them to the number of custom gates.
                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStartTime, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the custom power measurement gates stop times (in seconds).
        /// </summary>
        public int GetPowerCustomGateStopTime(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStopTime, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the custom power measurement gates stop times (in seconds).
        /// </summary>
        public int SetPowerCustomGateStopTime(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccPowerCustomGateStopTime, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable the use of channel matrix power for normalization during IQ imbalance computation.
        /// </summary>
        public int GetChannelMatrixPowerEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelMatrixPowerEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable the use of channel matrix power for normalization during IQ imbalance computation.
        /// </summary>
        public int SetChannelMatrixPowerEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelMatrixPowerEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to estimate the in-band distortion due to IQ impairments.
        /// </summary>
        public int GetIQImpairmentsEstimationEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsEstimationEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to estimate the in-band distortion due to IQ impairments.
        /// </summary>
        public int SetIQImpairmentsEstimationEnabled(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsEstimationEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the mode of estimating the IQ imbalance. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetIQImpairmentsModel(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsModel value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsModel, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQImpairmentsModel)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the mode of estimating the IQ imbalance. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetIQImpairmentsModel(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsModel value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsModel, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable correction of IQ gain imbalance in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int GetIQGainImbalanceCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQGainImbalanceCorrectionEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable correction of IQ gain imbalance in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int SetIQGainImbalanceCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQGainImbalanceCorrectionEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable correction of IQ quadrature error in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int GetIQQuadratureErrorCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQQuadratureErrorCorrectionEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable correction of IQ quadrature error in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int SetIQQuadratureErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQQuadratureErrorCorrectionEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable correction of IQ timing skew in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int GetIQTimingSkewCorrectionEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQTimingSkewCorrectionEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable correction of IQ timing skew in the received packet. Changing this value does not require rerunning the analysis.<para>MX/AX/BX Properties: N9080B/81A/83A-REF14</para>
        /// </summary>
        public int SetIQTimingSkewCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQTimingSkewCorrectionEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable per-subcarrier or average compensation of the IQ impairments in the received IEEE 802.11 OFDM packets.
        /// </summary>
        public int GetIQImpairmentsPerSubcarrierEnabled(string selectorString, out RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsPerSubcarrierEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable per-subcarrier or average compensation of the IQ impairments in the received IEEE 802.11 OFDM packets.
        /// </summary>
        public int SetIQImpairmentsPerSubcarrierEnabled(string selectorString, RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccIQImpairmentsPerSubcarrierEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable the unused subcarrierestimation as per the 802.11 specification or as per the IEEE P802.11ac 9.8.4.4. If this property is enabled, the specification is set to P802.11ac else it is set to the 802.11. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetUnusedToneErrorMaskReference(string selectorString, out RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccUnusedToneErrorMaskReference, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable the unused subcarrierestimation as per the 802.11 specification or as per the IEEE P802.11ac 9.8.4.4. If this property is enabled, the specification is set to P802.11ac else it is set to the 802.11. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetUnusedToneErrorMaskReference(string selectorString, RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccUnusedToneErrorMaskReference, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable sequences and descrambler to return the scrambler seed and compute the bit errors and BER. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetDataDecodingEnabled(string selectorString, out RFmxWlanMXOfdmModAccDataDecodingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccDataDecodingEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccDataDecodingEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable sequences and descrambler to return the scrambler seed and compute the bit errors and BER. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetDataDecodingEnabled(string selectorString, RFmxWlanMXOfdmModAccDataDecodingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccDataDecodingEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable receive noise power compensation.
        /// </summary>
        public int GetNoiseCompensationEnabled(string selectorString, out RFmxWlanMXOfdmModAccNoiseCompensationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccNoiseCompensationEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable receive noise power compensation.
        /// </summary>
        public int SetNoiseCompensationEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable input power check for receive noise power compensation.
        /// </summary>
        public int GetNoiseCompensationInputPowerCheckEnabled(string selectorString, out RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationInputPowerCheckEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable input power check for receive noise power compensation.
        /// </summary>
        public int SetNoiseCompensationInputPowerCheckEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationInputPowerCheckEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the reference level (in dB) divided by total measured power limit.
        /// </summary>
        public int GetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationReferenceLevelCoercionLimit, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the reference level (in dB) divided by total measured power limit.
        /// </summary>
        public int SetNoiseCompensationReferenceLevelCoercionLimit(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccNoiseCompensationReferenceLevelCoercionLimit, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to optimizes the dynamic range of the input signal for maximum dynamic range. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetOptimizeDynamicRangeForEvmEnabled(string selectorString, out RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to optimizes the dynamic range of the input signal for maximum dynamic range. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetOptimizeDynamicRangeForEvmEnabled(string selectorString, RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the level margin (in dB) used to compute the reference level for optimization.
        /// </summary>
        public int GetOptimizeDynamicRangeForEvmMargin(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmMargin, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the level margin (in dB) used to compute the reference level for optimization.
        /// </summary>
        public int SetOptimizeDynamicRangeForEvmMargin(string selectorString, double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetDouble(RFmxWlanMXPropertyId.OfdmModAccOptimizeDynamicRangeForEvmMargin, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable peak excursion optimization to allow input signal clipping from ADC clipping during measurement.
        /// </summary>
        public int GetAutoLevelAllowOverflow(string selectorString, out RFmxWlanMXOfdmModAccAutoLevelAllowOverflow value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccAutoLevelAllowOverflow, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccAutoLevelAllowOverflow)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable peak excursion optimization to allow input signal clipping from ADC clipping during measurement.
        /// </summary>
        public int SetAutoLevelAllowOverflow(string selectorString, RFmxWlanMXOfdmModAccAutoLevelAllowOverflow value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccAutoLevelAllowOverflow, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable the return of all traces that are part of OFDMModAcc measurement. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetBool(RFmxWlanMXPropertyId.OfdmModAccAllTracesEnabled, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable the return of all traces that are part of OFDMModAcc measurement. Changing this value does not require rerunning the analysis.
        /// </summary>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // This is a plain boolean property, unlike most switches in this class, which use
                // an enum sent as an integer.
                return Session.Properties.SetBool(RFmxWlanMXPropertyId.OfdmModAccAllTracesEnabled, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable retrieving the I/Q value of each subcarrier of the OFDMModAcc measurement. Changing this value does not require rerunning the analysis.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public int GetConstellationTracesEnabled(string selectorString, out RFmxWlanMXOfdmModAccConstellationTracesEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccConstellationTracesEnabled, selectorString, out valueRaw);
                value = (RFmxWlanMXOfdmModAccConstellationTracesEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable retrieving the I/Q value of each subcarrier of the OFDMModAcc measurement. Changing this value does not require rerunning the analysis.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public int SetConstellationTracesEnabled(string selectorString, RFmxWlanMXOfdmModAccConstellationTracesEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // This setter is hidden from the editor, but it still writes its own property and
                // behaves like the visible setters.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccConstellationTracesEnabled, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of threads to use for parallelism when performing analysis on multiple records configured using the RFmxWlanMX_SetNumberOfSubBlocks function in the WLANMX Property Node . This value is ignored when analyzing a single record.
        /// </summary>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccNumberOfAnalysisThreads, selectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of threads to use for parallelism when performing analysis on multiple records configured using the RFmxWlanMX_SetNumberOfSubBlocks function in the WLANMX Property Node . This value is ignored when analyzing a single record.
        /// </summary>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The thread count matters only when several records are analyzed. With a single
                // record the stored value is ignored.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccNumberOfAnalysisThreads, selectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets whether to enable 3-D interpolation across OFDM symbols while estimating the channel response. Changing this value does not require rerunning the analysis.
        /// </summary>
        [Obsolete("Use OFDMModAcc Channel Estimation Interpolation Type.")]
        public int GetChannelEstimationSmoothingEnabled(string selectorString, out RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                int valueRaw;
                // This reads the Channel Estimation Interpolation Type property, the same one
                // GetChannelEstimationInterpolationType reads. The obsolete smoothing getter and
                // the interpolation getter therefore always report the same stored integer, only
                // cast to different enum types.
                int _retVal = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, selectorString, out valueRaw);
                // The cast does not check range. An integer that matches no smoothing member still
                // yields an unnamed enum value rather than an error.
                value = (RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled)valueRaw;
                return _retVal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets whether to enable 3-D interpolation across OFDM symbols while estimating the channel response. Changing this value does not require rerunning the analysis.
        /// </summary>
        [Obsolete("Use OFDMModAcc Channel Estimation Interpolation Type.")]
        public int SetChannelEstimationSmoothingEnabled(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // This writes the interpolation type property, so it overwrites whatever
                // SetChannelEstimationInterpolationType stored, and the reverse. The smoothing
                // enum's integer is stored unchanged, so its members must line up numerically with
                // the interpolation type values.
                return Session.Properties.SetInt(RFmxWlanMXPropertyId.OfdmModAccChannelEstimationInterpolationType, selectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the reference waveform used for OFDM modulation accuracy measurements.
        /// </summary>
        public int Configure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The waveform object is passed through without a null check. Whether the call
                // copies it or keeps a reference is decided by the implementation, so callers
                // should not change it until the call returns.
                return Session.Impl.OfdmModAccConfigure1ReferenceWaveform(selectorString, referenceWaveform);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Performs measurements, then configures the attenuator level and digital scaling for ideal dynamic range so that the acquisition does not overflow and the measurement uses the full vertical resolution.
        /// </summary>
        public int AutoLevel(string selectorString, double timeout)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Auto-level runs a measurement and then changes the attenuation and scaling, yet
                // it holds only the read lock like the plain setters. The timeout is passed
                // through unchecked.
                return Session.Impl.OfdmModAccAutoLevel(selectorString, timeout);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Loads a reference waveform from a TDMS file for one measurement. To ensure that  fetch results return only those waveforms configured by this function, you must specify the measurement as a selector string to this function.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public int Load1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Neither the file path nor the index is checked here. An empty path or a negative
                // index reaches the implementation, and any problem comes back as its status.
                return Session.Impl.OfdmModAccLoad1ReferenceWaveformFromTdmsFile(selectorString, waveformFilePath, waveformIndex);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures the noise power of the RFmx session from which the input signal was acquired with <i>rfInPort</i> terminated. The measured noise power is used as the reference value for noise compensation computed in the OFDMModAcc measurements. Call this function only after the digitizer is initialized.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public int NoiseCalibrate(string selectorString, bool sharedLOConnection)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The calibration measures noise with the RF input terminated, so it must be
                // called only after the digitizer is initialized. The result becomes the reference
                // for noise compensation.
                return Session.Impl.OfdmModAccNoiseCalibrate(selectorString, sharedLOConnection);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the acquisition length properties that are associated with IEEE 802.11 OFDMModAcc measurements.
        /// </summary>
        public int ConfigureAcquisitionLength(string selectorString, RFmxWlanMXOfdmModAccAcquisitionLengthMode acquisitionLengthMode, double acquisitionLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Mode and length are sent in one call. Unlike using SetAcquisitionLengthMode and
                // SetAcquisitionLength separately, another caller holding the read lock cannot run
                // between the two settings.
                return Session.Impl.OfdmModAccConfigureAcquisitionLength(selectorString, (int)acquisitionLengthMode, acquisitionLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to enable amplitude tracking.
        /// </summary>
        public int ConfigureAmplitudeTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled amplitudeTrackingEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureAmplitudeTrackingEnabled(selectorString, (int)amplitudeTrackingEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the averaging that is done over multiple measurement intervals.
        /// </summary>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXOfdmModAccAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enable flag and the count go together in one implementation call, so both
                // settings change in a single request.
                return Session.Impl.OfdmModAccConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the method to be used for channel estimation.
        /// </summary>
        public int ConfigureChannelEstimationType(string selectorString, RFmxWlanMXOfdmModAccChannelEstimationType channelEstimationType)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureChannelEstimationType(selectorString, (int)channelEstimationType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to enable common clock source.
        /// </summary>
        public int ConfigureCommonClockSourceEnabled(string selectorString, RFmxWlanMXOfdmModAccCommonClockSourceEnabled commonClockSourceEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureCommonClockSourceEnabled(selectorString, (int)commonClockSourceEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether the EVM result is expressed as a percentage or in dB. This value is always expressed in dB for transmit spectral flatness measurements.
        /// </summary>
        public int ConfigureEvmUnit(string selectorString, RFmxWlanMXOfdmModAccEvmUnit evmUnit)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureEvmUnit(selectorString, (int)evmUnit);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the method to be used for estimating the frequency error.
        /// </summary>
        public int ConfigureFrequencyErrorEstimationMethod(string selectorString, RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod frequencyErrorEstimationMethod)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureFrequencyErrorEstimationMethod(selectorString, (int)frequencyErrorEstimationMethod);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the amount of the input signal that should be used for measurements. This function configures the  Measurement Offset  and  Maximum Measurement Length  properties.
        /// </summary>
        public int ConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // This sets both Measurement Offset and Maximum Measurement Length in one call,
                // with the same units and end-of-packet rule as their separate setters.
                return Session.Impl.OfdmModAccConfigureMeasurementLength(selectorString, measurementOffset, maximumMeasurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether the OFDMModAcc measurements run in EVM only mode or in Modulation Accuracy mode.
        /// </summary>
        public int ConfigureMeasurementMode(string selectorString, RFmxWlanMXOfdmModAccMeasurementMode measurementMode)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureMeasurementMode(selectorString, (int)measurementMode);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to enable receive noise power compensation.
        /// </summary>
        public int ConfigureNoiseCompensationEnabled(string selectorString, RFmxWlanMXOfdmModAccNoiseCompensationEnabled noiseCompensationEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureNoiseCompensationEnabled(selectorString, (int)noiseCompensationEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to optimize the dynamic range of the input signal for maximum dynamic range.
        /// </summary>
        public int ConfigureOptimizeDynamicRangeForEvm(string selectorString, RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The enable flag and the margin in dB are set together. The margin is forwarded
                // even when optimization is turned off.
                return Session.Impl.OfdmModAccConfigureOptimizeDynamicRangeForEvm(selectorString, (int)optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to enable phase tracking.
        /// </summary>
        public int ConfigurePhaseTrackingEnabled(string selectorString, RFmxWlanMXOfdmModAccPhaseTrackingEnabled phaseTrackingEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigurePhaseTrackingEnabled(selectorString, (int)phaseTrackingEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures whether to enable symbol clock error correction.<para>MX/AX/BX Properties: N9080B/81A/83A-REF4</para>
        /// </summary>
        public int ConfigureSymbolClockErrorCorrectionEnabled(string selectorString, RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled symbolClockErrorCorrectionEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(selectorString, (int)symbolClockErrorCorrectionEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reports whether the calibration data is valid after the Noise Calibrate function is called. The calibration data is always valid for a simulated driver.
        /// </summary>
        public int ValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The validity flag comes straight from the implementation with no cast. A
                // simulated driver always reports the data as valid, so this check proves nothing
                // in simulation.
                return Session.Impl.OfdmModAccValidateCalibrationData(selectorString, out calibrationDataValid);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the reference waveforms used for OFDM modulation accuracy measurements.
        /// </summary>
        public int ConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // A null array or null elements are not checked here. The number of waveforms is
                // whatever length the caller passes.
                return Session.Impl.OfdmModAccConfigureNReferenceWaveforms(selectorString, referenceWaveform);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
