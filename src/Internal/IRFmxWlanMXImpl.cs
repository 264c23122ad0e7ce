/*
 * Declares the internal contract behind a WLAN signal configuration: attribute access, error
 * lookup, signal create/clone/delete, triggering, measurement control, per-measurement
 * configuration, analysis of caller-supplied waveforms, and result fetches. Every member except
 * CheckIfCurrentSignalExists returns an int, and results travel back through out parameters for
 * scalars, enums and a few arrays, or through ref parameters for most arrays, waveforms and
 * spectra. Nearly every member takes a selectorString first, so the caller names the target
 * through that string on each call rather than through object state. Fetch members add a timeout
 * right after the selector.
 */
using System;
using Grpc.Core;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Inherits IDisposable, so whoever creates an implementation also owns it and is responsible
    /// for calling Dispose. The interface has no member that reports whether that has already
    /// happened.
    /// </summary>
    internal interface IRFmxWlanMXImpl : IDisposable
    {
        #region HL native function prototype   
        
        /// <summary>
        /// One of two CloneSignalConfiguration overloads. C# picks this one when the second
        /// argument is an out RFmxWlanMX variable, and the new object comes back through it. The
        /// overload that takes two names returns only the int.
        /// </summary>
        int CloneSignalConfiguration(string newSignalName, out RFmxWlanMX signalConfiguration);

        /// <summary>
        /// Takes no selectorString, unlike most members, so the caller cannot pick a target per
        /// call. ignoreDriverError is the only input.
        /// </summary>
        int DeleteSignalConfiguration(bool ignoreDriverError);

        int CloneSignalConfiguration(string oldSignalName, string newSignalName);

        /// <summary>
        /// The getters are split by value type (string, F64, I32, I64), and the attribute is named
        /// only by an int ID. Nothing in the signatures ties an ID to its type, so choosing the
        /// getter that matches the attribute is up to the caller.
        /// </summary>
        int GetAttributeString(string selectorString, int attributeID, out string attrVal);

        int GetAttributeF64(string selectorString, int attributeID, out double attrVal);

        int GetAttributeI32(string selectorString, int attributeID, out int attrVal);

        int GetAttributeI64(string selectorString, int attributeID, out long attrVal);

        /// <summary>
        /// Shares the I32 name with the int overload above. C# chooses this one only when the out
        /// argument is a bool variable, so switching a caller's variable from int to bool silently
        /// changes which member runs.
        /// </summary>
        int GetAttributeI32(string selectorString, int attributeID, out bool attrVal);

        /// <summary>
        /// The setters mirror the getters one for one: the same selector, the same int attribute
        /// ID, and the value passed by value instead of out.
        /// </summary>
        int SetAttributeString(string selectorString, int attributeID, string attrVal);

        int SetAttributeF64(string selectorString, int attributeID, double attrVal);

        int SetAttributeI32(string selectorString, int attributeID, int attrVal);

        int SetAttributeI64(string selectorString, int attributeID, long attrVal);

        /// <summary>
        /// The bool counterpart of SetAttributeI32. As with the getter, the argument's static type
        /// picks the overload, so passing an int literal selects the int version instead.
        /// </summary>
        int SetAttributeI32(string selectorString, int attributeID, bool attrVal);

        /// <summary>
        /// Yields two separate codes: the returned int and the out errorCode. errorDescription goes
        /// with errorCode, not with the return value.
        /// </summary>
        int GetError(out int errorCode, out string errorDescription);

        /// <summary>
        /// Unlike GetError, the code is an input here, so it can describe any code the caller
        /// already holds rather than only the stored one.
        /// </summary>
        int GetErrorString(int errorCode, out string errorDescription);

        /// <summary>
        /// The only member here that returns bool instead of an int, so it has no status channel to
        /// report a failure of its own.
        /// </summary>
        bool CheckIfCurrentSignalExists();

        /// <summary>
        /// Single-waveform form. OfdmModAccConfigureNReferenceWaveforms takes an array of
        /// ComplexWaveform instead.
        /// </summary>
        int OfdmModAccConfigure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform);

        /// <summary>
        /// Takes a timeout. The general AutoLevel further down takes a measurementInterval double
        /// in the same position, so the two doubles are not interchangeable.
        /// </summary>
        int OfdmModAccAutoLevel(string selectorString, double timeout);

        /// <summary>
        /// Reads the reference from a file path plus waveformIndex instead of from an in-memory
        /// ComplexWaveform.
        /// </summary>
        int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex);

        int OfdmModAccNoiseCalibrate(string selectorString, bool sharedLOConnection);

        int AbortMeasurements(string selectorString);

        /// <summary>
        /// The "1Waveform" analyze forms take reset plus a reserved long and give nothing back
        /// except the int. AnalyzeIQ and AnalyzeSpectrum instead report averagingDone through an
        /// out bool.
        /// </summary>
        int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved);

        int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved);

        /// <summary>
        /// Takes a timeout. AutoDetectSignalAnalysisOnly takes caller-supplied IQ data instead and
        /// has no timeout.
        /// </summary>
        int AutoDetectSignal(string selectorString, double timeout);

        /// <summary>
        /// Has no timeout parameter, unlike WaitForMeasurementComplete. The completion state comes
        /// back only through isDone.
        /// </summary>
        int CheckMeasurementStatus(string selectorString, out bool isDone);

        int ClearAllNamedResults(string selectorString);

        /// <summary>
        /// Has no result-name parameter, so the named result it acts on can only be identified
        /// through selectorString.
        /// </summary>
        int ClearNamedResult(string selectorString);

        int Commit(string selectorString);

        /// <summary>
        /// The edge is an int code, while enableTrigger is a real bool. The int-for-flag convention
        /// used by the configure members below does not apply to trigger members.
        /// </summary>
        int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger);

        /// <summary>
        /// Takes nine positional arguments, including three adjacent-looking doubles (level, delay,
        /// quiet-time duration) and several int codes. Reordering arguments still type-checks, so
        /// callers must match positions exactly.
        /// </summary>
        int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger);

        int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger);

        int CreateSignalConfiguration(string selectorString);

        int DisableTrigger(string selectorString);

        /// <summary>
        /// The only control member besides the analyze calls that takes a resultName next to the
        /// selector.
        /// </summary>
        int Initiate(string selectorString, string resultName);

        int ResetToDefault(string selectorString);

        /// <summary>
        /// measurement is a plain int and enableAllTraces a bool. The signature puts no constraint
        /// on which int values are accepted.
        /// </summary>
        int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces);

        int WaitForMeasurementComplete(string selectorString, double timeout);

        /// <summary>
        /// Works on the IQ argument alone, with no timeout and no result name, and reports only
        /// through the int.
        /// </summary>
        int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ);

        /// <summary>
        /// Single-waveform analyze with an out averagingDone flag. The caller can check it to know
        /// whether enough records have been fed when reset is false on later calls.
        /// </summary>
        int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone);

        int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone);

        /// <summary>
        /// Enable flags in the configure members are ints, not bools, so a caller passes a numeric
        /// code here even though trigger members take bool.
        /// </summary>
        int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount);

        int TxpConfigureBurstDetectionEnabled(string selectorString, int burstDetectionEnabled);

        int TxpConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval);

        /// <summary>
        /// acquisitionLengthMode and acquisitionLength travel together, and the signature sends the
        /// length even when the mode may not use it.
        /// </summary>
        int DsssModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength);

        int DsssModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount);

        int DsssModAccConfigureEvmUnit(string selectorString, int evmUnit);

        int DsssModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength);

        /// <summary>
        /// arraySize is passed separately from startTime and stopTime rather than taken from their
        /// Length. Keeping the three consistent is left to caller and implementation.
        /// </summary>
        int DsssModAccConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime, int arraySize);

        int DsssModAccConfigurePowerMeasurementEnabled(string selectorString, int powerMeasurementEnabled);

        /// <summary>
        /// Sets the gate count on its own. The gate arrays go through
        /// DsssModAccConfigurePowerMeasurementCustomGateArray, so the two calls describe the same
        /// gates from different sides.
        /// </summary>
        int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates);

        int PowerRampConfigureAcquisitionLength(string selectorString, double acquisitionLength);

        int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The OFDM members repeat the DSSS pattern of mode-plus-length and offset-plus-maximum
        /// pairs, with the same int-for-flag convention.
        /// </summary>
        int OfdmModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength);

        int OfdmModAccConfigureAmplitudeTrackingEnabled(string selectorString, int amplitudeTrackingEnabled);

        int OfdmModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount);

        int OfdmModAccConfigureChannelEstimationType(string selectorString, int channelEstimationType);

        int OfdmModAccConfigureCommonClockSourceEnabled(string selectorString, int commonClockSourceEnabled);

        int OfdmModAccConfigureEvmUnit(string selectorString, int evmUnit);

        int OfdmModAccConfigureFrequencyErrorEstimationMethod(string selectorString, int frequencyErrorEstimationMethod);

        int OfdmModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength);

        int OfdmModAccConfigureMeasurementMode(string selectorString, int measurementMode);

        int OfdmModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled);

        /// <summary>
        /// An int enable flag and a double margin are set in one call, so a caller changing only
        /// one still has to supply the other.
        /// </summary>
        int OfdmModAccConfigureOptimizeDynamicRangeForEvm(string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin);

        int OfdmModAccConfigurePhaseTrackingEnabled(string selectorString, int phaseTrackingEnabled);

        int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(string selectorString, int symbolClockErrorCorrectionEnabled);

        /// <summary>
        /// Takes a third int, averagingType, that the TXP, DSSS, PowerRamp and OFDM averaging
        /// members lack.
        /// </summary>
        int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        int SemConfigureMaskType(string selectorString, int maskType);

        int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets);

        /// <summary>
        /// Three parallel arrays (start, stop, and int sideband codes) share one arraySize, so
        /// element i of each describes the same offset.
        /// </summary>
        int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize);

        int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize);

        /// <summary>
        /// A span value is always supplied alongside spanAuto. The sweep-time member below follows
        /// the same auto-plus-value shape.
        /// </summary>
        int SemConfigureSpan(string selectorString, int spanAuto, double span);

        int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        int ConfigureChannelBandwidth(string selectorString, double channelBandwidth);

        int ConfigureExternalAttenuation(string selectorString, double externalAttenuation);

        /// <summary>
        /// Array form of ConfigureFrequency, with an explicit arraySize alongside the
        /// centerFrequency array.
        /// </summary>
        int ConfigureFrequencyArray(string selectorString, double[] centerFrequency, int arraySize);

        int ConfigureFrequency(string selectorString, double centerFrequency);

        /// <summary>
        /// Sets both counts in one call, so neither can be changed without restating the other.
        /// </summary>
        int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains);

        int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits);

        int ConfigureReferenceLevel(string selectorString, double referenceLevel);

        int ConfigureStandard(string selectorString, int standard);

        /// <summary>
        /// Scalar fetch pattern: a selector, a timeout, then one out per result. Because out
        /// parameters must be assigned before the method returns, callers always get values back
        /// even when the returned int signals a problem.
        /// </summary>
        int TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum);

        int DsssModAccFetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean);

        /// <summary>
        /// Seven positional outs, six doubles then an int count. Swapping any two doubles still
        /// compiles, so argument order must follow the declaration.
        /// </summary>
        int DsssModAccFetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed);

        int DsssModAccFetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean);

        int DsssModAccFetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum);

        /// <summary>
        /// Returns the modulation format, preamble type and both CRC statuses as enum types. The
        /// obsolete overload at the end differs only in taking the two CRC statuses as plain ints.
        /// </summary>
        int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus);

        int PowerRampFetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean);

        int OfdmModAccFetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean);

        int OfdmModAccFetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean);

        int OfdmModAccFetchCrossPower(string selectorString, double timeout, out double crossPowerMean);

        int OfdmModAccFetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean);

        int OfdmModAccFetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum);

        int OfdmModAccFetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent);

        int OfdmModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean);

        /// <summary>
        /// Like several OFDM fetches, this delivers a typed enum rather than an int code, so the
        /// caller's variable must be declared with that enum type.
        /// </summary>
        int OfdmModAccFetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType);

        int OfdmModAccFetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize);

        int OfdmModAccFetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean);

        int OfdmModAccFetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus);

        int OfdmModAccFetchMcsIndex(string selectorString, double timeout, out int mcsIndex);

        int OfdmModAccFetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols);

        int OfdmModAccFetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams);

        int OfdmModAccFetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed);

        int OfdmModAccFetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers);

        int OfdmModAccFetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean);

        int OfdmModAccFetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum);

        int OfdmModAccFetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean);

        int OfdmModAccFetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum);

        int OfdmModAccFetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType);

        /// <summary>
        /// Preamble powers are split per standard family, and each variant has its own number of
        /// outs: four here and for 802.11n, five for 802.11ax and 802.11be, three for the common
        /// fields.
        /// </summary>
        int OfdmModAccFetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean);

        int OfdmModAccFetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean);

        int OfdmModAccFetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean);

        int OfdmModAccFetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean);

        int OfdmModAccFetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean);

        /// <summary>
        /// The peak-power variants mirror the average-power ones with the same out counts,
        /// reporting maxima instead of means.
        /// </summary>
        int OfdmModAccFetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum);

        int OfdmModAccFetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum);

        int OfdmModAccFetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum);

        int OfdmModAccFetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum);

        int OfdmModAccFetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum);

        int OfdmModAccFetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus);

        int OfdmModAccFetchPEDuration(string selectorString, double timeout, out double peDuration);

        /// <summary>
        /// One call returns both the offset and the size.
        /// </summary>
        int OfdmModAccFetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize);

        int OfdmModAccFetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus);

        int OfdmModAccFetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus);

        /// <summary>
        /// Returns the margin together with the int subcarrier index it belongs to.
        /// OfdmModAccFetchUnusedToneError pairs its margin with an RU index the same way.
        /// </summary>
        int OfdmModAccFetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex);

        int OfdmModAccFetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean);

        int OfdmModAccFetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean);

        int OfdmModAccFetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex);

        int OfdmModAccFetchUserPower(string selectorString, double timeout, out double userPowerMean);

        int OfdmModAccFetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean);

        /// <summary>
        /// The SEM scalar fetches return an absolute and a relative figure together. The margin
        /// fetches also attach a typed per-side status.
        /// </summary>
        int SemFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower);

        int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus);

        int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower);

        int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// Array fetches use ref, so the implementation may either fill the caller's array or
        /// assign a new one. After the call, the caller's variable may refer to a different array
        /// than the one passed in.
        /// </summary>
        int TxpFetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum);

        /// <summary>
        /// Waveform results come back as ref AnalogWaveform&lt;float&gt;, so the implementation can
        /// replace the caller's waveform object as well as its data.
        /// </summary>
        int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power);

        int DsssModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation);

        int DsssModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum);

        int DsssModAccFetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref int[] decodedHeaderBits);

        int DsssModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits);

        int DsssModAccFetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean);

        /// <summary>
        /// Four ref waveforms come back from one call. The rise-trace member that follows has the
        /// identical shape.
        /// </summary>
        int PowerRampFetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference);

        int PowerRampFetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference);

        int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean);

        int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean);

        int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean);

        int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean);

        /// <summary>
        /// Magnitude and phase arrive as two separate waveforms from one call. The common pilot
        /// error trace uses the same two-output split.
        /// </summary>
        int OfdmModAccFetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase);

        int OfdmModAccFetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean);

        int OfdmModAccFetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase);

        int OfdmModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum);

        /// <summary>
        /// Constellation fetches return ref ComplexSingle arrays rather than waveforms, so they
        /// carry no timing information.
        /// </summary>
        int OfdmModAccFetchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] dataConstellation);

        int OfdmModAccFetchReferenceDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation);

        /// <summary>
        /// Decoded-bit fetches return bits as ref int[], one int per element.
        /// </summary>
        int OfdmModAccFetchDecodedLSigBitsTrace(string selectorString, double timeout, ref int[] decodedLSigBits);

        int OfdmModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits);

        int OfdmModAccFetchDecodedServiceBitsTrace(string selectorString, double timeout, ref int[] decodedServiceBits);

        int OfdmModAccFetchDecodedSigBitsTrace(string selectorString, double timeout, ref int[] decodedSigBits);

        int OfdmModAccFetchDecodedSigBBitsTrace(string selectorString, double timeout, ref int[] decodedSigBBits);

        int OfdmModAccFetchDecodedUSigBitsTrace(string selectorString, double timeout, ref int[] decodedUSigBits);

        int OfdmModAccFetchDecodedEhtSigBitsTrace(string selectorString, double timeout, ref int[] decodedEhtSigBits);

        int OfdmModAccFetchEvmSubcarrierIndices(string selectorString, double timeout, ref int[] subcarrierIndices);

        int OfdmModAccFetchHESigABits(string selectorString, double timeout, ref int[] heSigABits);

        int OfdmModAccFetchHESigBBits(string selectorString, double timeout, ref int[] heSigBBits);

        int OfdmModAccFetchHTSigBits(string selectorString, double timeout, ref int[] htSigBits);

        int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqGainImbalancePerSubcarrierMean);

        int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean);

        int OfdmModAccFetchLSigBits(string selectorString, double timeout, ref int[] lSigBits);

        int OfdmModAccFetchPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pilotConstellation);

        int OfdmModAccFetchPreambleFrequencyErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> preambleFrequencyError);

        int OfdmModAccFetchSpectralFlatnessMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> spectralFlatnessMean, ref AnalogWaveform<float> spectralFlatnessLowerMask, ref AnalogWaveform<float> spectralFlatnessUpperMask);

        int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamDataRmsEvmPerSymbolMean);

        int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean);

        int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSubcarrierMean);

        int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSymbolMean);

        /// <summary>
        /// The int subcarrierIndex input sits between the timeout and the ref output. The
        /// symbol-indexed variants below use a symbolIndex in the same slot.
        /// </summary>
        int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierChainEvmPerSymbol);

        int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierStreamEVMPerSymbol);

        int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolChainEvmPerSubcarrier);

        int OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier);

        int OfdmModAccFetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU);

        int OfdmModAccFetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask);

        int OfdmModAccFetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation);

        int OfdmModAccFetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation);

        int OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean);

        int OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean);

        int OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean);

        int OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean);

        int OfdmModAccFetchVhtSigABits(string selectorString, double timeout, ref int[] vhtSigABits);

        int OfdmModAccFetchVhtSigBBits(string selectorString, double timeout, ref int[] vhtSigBBits);

        int OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord);

        /// <summary>
        /// The only OFDM fetch that returns a Spectrum&lt;float&gt; rather than an
        /// AnalogWaveform&lt;float&gt;.
        /// </summary>
        int OfdmModAccFetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean);

        /// <summary>
        /// Has the same parameter list as OfdmModAccFetchCommonPilotErrorTrace, and only the name
        /// differs. A caller picks between them by name alone.
        /// </summary>
        int OfdmModAccFetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase);

        /// <summary>
        /// Per-offset SEM arrays come back as several parallel ref arrays from one call, indexed
        /// alike.
        /// </summary>
        int SemFetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower);

        /// <summary>
        /// The status array uses the typed lower-offset enum, so it cannot be swapped with the
        /// upper-offset margin array member even though their shapes otherwise match.
        /// </summary>
        int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower);

        int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower);

        /// <summary>
        /// Returns the measured spectrum and the composite mask as two separate ref spectra.
        /// </summary>
        int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask);

        int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower);

        int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower);

        /// <summary>
        /// Takes no arguments at all, so it targets nothing chosen per call.
        /// </summary>
        int SendSoftwareEdgeTrigger();

        /// <summary>
        /// resultNames is out rather than ref, so the implementation always assigns a fresh value
        /// and no caller array is passed in. defaultResultExists is reported separately from the
        /// list.
        /// </summary>
        int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists);

        /// <summary>
        /// Identifies the attribute by the RFmxWlanMXPropertyId enum, whereas the get and set
        /// members take a raw int attribute ID.
        /// </summary>
        int ResetAttribute(string selectorString, RFmxWlanMXPropertyId attributeIdentifier);

        int AutoLevel(string selectorString, double measurementInterval);

        /// <summary>
        /// Multi-waveform analyze. It takes an array of waveforms with a single reset flag and,
        /// unlike AnalyzeIQ, returns no averagingDone.
        /// </summary>
        int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle>[] iq, bool reset);

        int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset);

        /// <summary>
        /// wlanBand is an int input, and the channel centers and bandwidths come back as two
        /// parallel ref arrays.
        /// </summary>
        int GetChannelList(string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths);

        /// <summary>
        /// Passes the port names as a string array with no separate count, unlike the configure
        /// members that take arraySize.
        /// </summary>
        int ConfigureSelectedPortsMultiple(string selectorString, string[] selectedPorts);

        int OfdmModAccValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid);

        /// <summary>
        /// Array counterpart of OfdmModAccConfigure1ReferenceWaveform.
        /// </summary>
        int OfdmModAccConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform);

        /// <summary>
        /// Takes no selector or other argument, so it cannot be narrowed to one signal per call.
        /// </summary>
        int OfdmModAccClearNoiseCalibrationDatabase();
        #endregion

        #region Obsolete functions

        /// <summary>
        /// The Obsolete attribute is given no message and no error flag, so callers still build but
        /// get a warning. OfdmModAccFetchLtfSize returns the non-HE enum in its place.
        /// </summary>
        [System.Obsolete]
        int OfdmModAccFetchHELtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize);

        /// <summary>
        /// Overloads the earlier DsssModAccFetchPpduInformation and differs only by int outs for
        /// the two CRC statuses. C# selects this one only when the caller's out variables for those
        /// two arguments are declared as int.
        /// </summary>
        [System.Obsolete]
        int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus);

        #endregion
    }
}
