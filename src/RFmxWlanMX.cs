using System;
using System.Threading;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Represents a WLAN signal configuration on an instrument session. Get one with the
    /// GetWlanSignalConfiguration extension methods of RFmxInstrMX.
    /// </summary>
    public sealed class RFmxWlanMX : IDisposable
    {
        /// <summary>The name the library and the driver use for the default signal configuration.</summary>
        internal static readonly string DefaultSignalName = "default";

        /// <summary>The name under which the driver lists the default signal configuration.</summary>
        internal static readonly string DefaultSignalNameUserVisible = "DefaultWlanSignal";

        private RFmxWlanMXOfdmModAcc _ofdmModAcc;
        private RFmxWlanMXSem _sem;
        private RFmxWlanMXTxp _txp;
        private RFmxWlanMXDsssModAcc _dsssModAcc;
        private RFmxWlanMXPowerRamp _powerRamp;

        /// <summary>
        /// The name is set first, because the implementation's constructor already checks the
        /// signal under it. The implementation follows the kind of the instrument session.
        /// </summary>
        internal RFmxWlanMX(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            SignalConfigurationName = signalName;
            SessionFunctionLock = new ReaderWriterLockSlim();
            Properties = new RFmxWlanMXProperties(this);
            if (instrSession.Impl is RFmxInstrMXNativeImpl)
            {
                Impl = new RFmxWlanMXNativeImpl(this, instrSession, signalName, cloning);
            }
            else
            {
                Impl = new RFmxWlanMXGrpcImpl(this, instrSession, signalName, cloning);
            }
            _ofdmModAcc = new RFmxWlanMXOfdmModAcc(this);
            _sem = new RFmxWlanMXSem(this);
            _txp = new RFmxWlanMXTxp(this);
            _dsssModAcc = new RFmxWlanMXDsssModAcc(this);
            _powerRamp = new RFmxWlanMXPowerRamp(this);
        }

        internal string SignalConfigurationName { get; }

        internal ReaderWriterLockSlim SessionFunctionLock { get; }

        internal RFmxWlanMXProperties Properties { get; }

        internal IRFmxWlanMXImpl Impl { get; }

        /// <summary>Gets the object that configures and fetches the OFDM modulation accuracy measurement.</summary>
        public RFmxWlanMXOfdmModAcc OfdmModAcc
        {
            get
            {
                return _ofdmModAcc;
            }
        }

        /// <summary>Gets the object that configures and fetches the spectral emission mask measurement.</summary>
        public RFmxWlanMXSem Sem
        {
            get
            {
                return _sem;
            }
        }

        /// <summary>Gets the object that configures and fetches the transmit power measurement.</summary>
        public RFmxWlanMXTxp Txp
        {
            get
            {
                return _txp;
            }
        }

        /// <summary>Gets the object that configures and fetches the DSSS modulation accuracy measurement.</summary>
        public RFmxWlanMXDsssModAcc DsssModAcc
        {
            get
            {
                return _dsssModAcc;
            }
        }

        /// <summary>Gets the object that configures and fetches the power ramp measurement.</summary>
        public RFmxWlanMXPowerRamp PowerRamp
        {
            get
            {
                return _powerRamp;
            }
        }

        /// <summary>
        /// Releases the signal configuration object: it leaves the session's cache, and the next
        /// GetWlanSignalConfiguration for its name makes a new one.
        /// </summary>
        public void Dispose()
        {
            Impl.Dispose();
        }

        /// <summary>
        /// Selects the measurements that Initiate and the Analyze methods perform; enableAllTraces
        /// also turns on the traces of the selected measurements.
        /// </summary>
        public int SelectMeasurements(string selectorString, RFmxWlanMXMeasurementTypes measurement, bool enableAllTraces)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.SelectMeasurements(selectorString, (int)measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Commits the signal's settings to the driver without starting a measurement.</summary>
        public int Commit(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.Commit(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Starts the selected measurements; the results are kept under resultName (empty for the
        /// default result).
        /// </summary>
        public int Initiate(string selectorString, string resultName)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.Initiate(selectorString, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Waits until the measurement started by Initiate completes, for at most timeout seconds.</summary>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.WaitForMeasurementComplete(selectorString, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Reports through isDone whether the measurement started by Initiate has completed, without waiting.</summary>
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.CheckMeasurementStatus(selectorString, out isDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Stops the measurements that are running on the signal.</summary>
        public int AbortMeasurements(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AbortMeasurements(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Resets the signal's settings to their default values.</summary>
        public int ResetToDefault(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ResetToDefault(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures the input power over measurementInterval (seconds, not a timeout) and sets the
        /// reference level from it.
        /// </summary>
        public int AutoLevel(string selectorString, double measurementInterval)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AutoLevel(selectorString, measurementInterval);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Acquires a signal from the instrument and detects its settings, waiting at most timeout seconds.</summary>
        public int AutoDetectSignal(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AutoDetectSignal(selectorString, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Detects the signal's settings from the caller's IQ record instead of an acquisition.</summary>
        public int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AutoDetectSignalAnalysisOnly(selectorString, IQ);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures the caller's IQ record. Pass reset true with the first record; averagingDone
        /// turns true when the averaging over the records since the reset is complete.
        /// </summary>
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeIQ(selectorString, resultName, iq, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures the caller's spectrum. Pass reset true with the first spectrum; averagingDone
        /// turns true when the averaging over the spectra since the reset is complete.
        /// </summary>
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeSpectrum(selectorString, resultName, spectrum, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures one caller's IQ record, like AnalyzeIQ but without reporting averagingDone;
        /// reserved is passed to the driver as it is.
        /// </summary>
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeIQ1Waveform(selectorString, resultName, iq, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Measures one caller's spectrum, like AnalyzeSpectrum but without reporting
        /// averagingDone; reserved is passed to the driver as it is.
        /// </summary>
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeSpectrum1Waveform(selectorString, resultName, spectrum, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Measures several of the caller's IQ records in one call, one record per element of iq.</summary>
        public int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle>[] iq, bool reset)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeNWaveformsIQ(selectorString, resultName, iq, reset);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Measures several of the caller's spectra in one call, one spectrum per element of spectrum.</summary>
        public int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.AnalyzeNWaveformsSpectrum(selectorString, resultName, spectrum, reset);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the trigger to assert on an edge of a digital line; enableTrigger false disables it.</summary>
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, RFmxWlanMXDigitalEdgeTriggerEdge digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureDigitalEdgeTrigger(selectorString, digitalEdgeTriggerSource, (int)digitalEdgeTriggerEdge, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the trigger to assert when the IQ power crosses iqPowerEdgeTriggerLevel with the
        /// given slope; the level type says whether the level is relative or absolute.
        /// </summary>
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, RFmxWlanMXIQPowerEdgeTriggerSlope iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, RFmxWlanMXTriggerMinimumQuietTimeMode triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, RFmxWlanMXIQPowerEdgeTriggerLevelType iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureIQPowerEdgeTrigger(selectorString, iqPowerEdgeTriggerSource, (int)iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, (int)triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, (int)iqPowerEdgeTriggerLevelType, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the trigger to assert on SendSoftwareEdgeTrigger; enableTrigger false disables it.</summary>
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureSoftwareEdgeTrigger(selectorString, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Disables the trigger, so a measurement starts as soon as it is initiated.</summary>
        public int DisableTrigger(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.DisableTrigger(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sends the software edge trigger to the instrument session; it takes no selector.</summary>
        public int SendSoftwareEdgeTrigger()
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                return Impl.SendSoftwareEdgeTrigger();
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Clears the result that the selector names (result::NAME).</summary>
        public int ClearNamedResult(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ClearNamedResult(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Clears all the results of the signal.</summary>
        public int ClearAllNamedResults(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ClearAllNamedResults(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the names of the signal's named results; whether the default (unnamed) result
        /// exists comes back apart, in defaultResultExists.
        /// </summary>
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.GetAllNamedResultNames(selectorString, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the center frequency of the signal, in Hz.</summary>
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureFrequency(selectorString, centerFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures one center frequency, in Hz, per frequency segment; the array's length is the count sent.</summary>
        public int ConfigureFrequencyArray(string selectorString, double[] centerFrequency)
        {
            int status = 0;
            try
            {
                SessionFunctionLock.EnterReadLock();
                int size = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "centerFrequency" }, new Array[] { centerFrequency });
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                status = Impl.ConfigureFrequencyArray(newSelectorString, centerFrequency, size);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Configures the number of frequency segments and the number of receive chains together.</summary>
        public int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureNumberOfFrequencySegmentsAndReceiveChains(selectorString, numberOfFrequencySegments, numberOfReceiveChains);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the reference level, in the units set by ConfigureReferenceLevelUnits.</summary>
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevel(selectorString, referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the units of the reference level.</summary>
        public int ConfigureReferenceLevelUnits(string selectorString, RFmxWlanMXReferenceLevelUnits referenceLevelUnits)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureReferenceLevelUnits(selectorString, (int)referenceLevelUnits);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the attenuation, in dB, between the device under test and the instrument.</summary>
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureExternalAttenuation(selectorString, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the channel bandwidth of the signal, in Hz.</summary>
        public int ConfigureChannelBandwidth(string selectorString, double channelBandwidth)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureChannelBandwidth(selectorString, channelBandwidth);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the 802.11 standard of the signal.</summary>
        public int ConfigureStandard(string selectorString, RFmxWlanMXStandard standard)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureStandard(selectorString, (int)standard);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the instrument ports to measure on, one port name per element.</summary>
        public int ConfigureSelectedPortsMultiple(string selectorString, string[] selectedPorts)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureSelectedPortsMultiple(selectorString, selectedPorts);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the channels of a band as two parallel arrays, center frequency and bandwidth in
        /// Hz; the arrays may be replaced by ones of the list's length.
        /// </summary>
        public int GetChannelList(string selectorString, RFmxWlanMXBand wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.GetChannelList(selectorString, (int)wlanBand, ref centerFrequencies, ref channelBandwidths);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Copies this signal's settings to a new signal named newSignalName (with or without the
        /// signal qualifier; an empty name is rejected) and returns its object.
        /// </summary>
        public int CloneSignalConfiguration(string newSignalName, out RFmxWlanMX signalConfiguration)
        {
            const string signalParameterName = "newSignalName";
            try
            {
                SessionFunctionLock.EnterReadLock();
                string newSignalNameWithOutQualifier = RFmxWlanMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName, signalParameterName);
                RFmxWlanMXParameterCheck.ValidateSignalNotEmpty(newSignalNameWithOutQualifier, signalParameterName);
                return Impl.CloneSignalConfiguration(newSignalNameWithOutQualifier, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Deletes the signal in the driver, then disposes this object: it leaves the session's
        /// cache, and the next GetWlanSignalConfiguration for its name creates the signal anew.
        /// </summary>
        public int DeleteSignalConfiguration()
        {
            int status;
            try
            {
                SessionFunctionLock.EnterReadLock();
                status = Impl.DeleteSignalConfiguration(false);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }

            Dispose();
            return status;
        }

        /// <summary>
        /// Creates the signal in the driver under this object's name, for example again after the
        /// driver's signal was deleted.
        /// </summary>
        public int CreateSignalConfiguration(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.CreateSignalConfiguration(selectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Resets one property of the signal to its default value.</summary>
        public int ResetAttribute(string selectorString, RFmxWlanMXPropertyId attributeId)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ResetAttribute(selectorString, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the last error of the instrument session: its code and its description.</summary>
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the description of an error code that the caller supplies.</summary>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
