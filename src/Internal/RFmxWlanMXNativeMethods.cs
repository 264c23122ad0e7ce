/*
 * Binds managed methods to exported functions of the native niRFmxWLAN library through platform
 * invoke, so the rest of the WLAN code can create signal configurations, set attributes, run
 * measurements and read back their results. Every binding takes the instrument handle as its first
 * argument and returns the native int unchanged; no method here checks it, so interpreting it is
 * left to callers, and GetError and GetErrorString take or report an error code with a text
 * description. Scalar results come back through out parameters. Array results go through an
 * internal wrapper that forwards to a private extern, which writes into caller-supplied arrays
 * sized by arraySize and reports a size in actualArraySize.
 */
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// The entry points of the WLAN instrument driver. Each one is named RFmxWLAN_ plus the name of
    /// the gRPC method for the same call. A fetch that fills arrays is called twice: first with null
    /// arrays and size 0 for the size, then with arrays of that size; trace timing comes back as
    /// origin first, increment second.
    /// </summary>
    internal static class RFmxWlanMXNativeMethods
    {
        /// <summary>
        /// Bare library name shared by every binding in the class; the runtime's native library
        /// probing adds the platform's usual prefix and extension when it loads it, so changing
        /// this one constant retargets all calls at once.
        /// </summary>
        private const string LibraryName = "niRFmxWLAN";

        /// <summary>
        /// The signal name is marshaled with the DllImport default character set (CharSet.Ansi)
        /// into a temporary native buffer that exists only for the duration of the call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CreateSignalConfiguration")]
        internal static extern int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName);

        /// <summary>
        /// Takes the same handle and name shape as CreateSignalConfiguration, so a configuration is
        /// removed by the same name it was created under.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DeleteSignalConfiguration")]
        internal static extern int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName);

        /// <summary>
        /// Argument order is source name first, new name second; since both are plain strings the
        /// compiler cannot catch a swap, so callers must keep this order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CloneSignalConfiguration")]
        internal static extern int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName);

        /// <summary>
        /// For an out string the interop marshaller converts the native character pointer written
        /// by the callee into a new managed string and then frees that native buffer with the COM
        /// task allocator (CoTaskMemFree), so the library side has to hand back memory allocated
        /// that way.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetAttributeString")]
        internal static extern int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out string attrVal);

        /// <summary>
        /// attributeID picks the attribute and the F64 suffix fixes the marshaled width at an
        /// 8-byte double; each typed getter differs only in the type of its out parameter.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetAttributeF64")]
        internal static extern int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal);

        /// <summary>
        /// Same shape as the F64 getter, with a 4-byte int written into attrVal.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetAttributeI32")]
        internal static extern int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal);

        /// <summary>
        /// Same shape again, with an 8-byte long; the selector string scopes every typed getter the
        /// same way.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetAttributeI64")]
        internal static extern int GetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out long attrVal);

        /// <summary>
        /// attrVal is copied into a temporary native string for the call and released after it
        /// returns, like every string input in this class.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SetAttributeString")]
        internal static extern int SetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal);

        /// <summary>
        /// Setter counterpart of GetAttributeF64; attrVal is passed by value as an 8-byte double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SetAttributeF64")]
        internal static extern int SetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal);

        /// <summary>
        /// Setter counterpart of GetAttributeI32; enumerated attribute values also travel through
        /// this 4-byte int overload.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SetAttributeI32")]
        internal static extern int SetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal);

        /// <summary>
        /// Setter counterpart of GetAttributeI64 with an 8-byte long value.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SetAttributeI64")]
        internal static extern int SetAttributeI64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, long attrVal);

        /// <summary>
        /// Two results come back through out parameters besides the return value: the code and its
        /// text, the text marshaled the same way as in GetAttributeString.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetError")]
        internal static extern int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription);

        /// <summary>
        /// Unlike GetError, the code is an input here, so a caller can turn any int returned by
        /// another binding in this class into text.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetErrorString")]
        internal static extern int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription);

        /// <summary>
        /// startTime and deltaTime give the timing of the samples in data; numberOfSample tells the
        /// native side how many elements to read, so it must not be larger than data.Length.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfg1ReferenceWaveform")]
        internal static extern int OfdmModAccConfigure1ReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double startTime, double deltaTime, ComplexSingle[] data, int numberOfSample);

        /// <summary>
        /// The timeout is passed as a double with no conversion on the managed side.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccAutoLevel")]
        internal static extern int OfdmModAccAutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// The path is sent as a string and waveformIndex picks one waveform by number; no file is
        /// opened in managed code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile")]
        internal static extern int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(RFmxInstrMXHandle instrumentHandle, string selectorString, string waveformFilePath, int waveformIndex);

        /// <summary>
        /// A C# bool parameter is marshaled by default as a 4-byte Win32 BOOL, so true arrives as a
        /// nonzero int.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccNoiseCalibrate")]
        internal static extern int OfdmModAccNoiseCalibrate(RFmxInstrMXHandle instrumentHandle, string selectorString, bool sharedLOConnection);

        /// <summary>
        /// Takes only the handle and selector string, the smallest shape a measurement control call
        /// has in this class.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AbortMeasurements")]
        internal static extern int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Single-record IQ analysis: t0 and dt time the samples, numberOfSamples bounds how many
        /// of rawData are read, reset is a 4-byte BOOL and reserved is forwarded as an 8-byte long;
        /// unlike AnalyzeIQ it has no averagingDone output.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeIQ1Waveform")]
        internal static extern int AnalyzeIQ1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double t0, double dt, ComplexSingle[] rawData, int numberOfSamples, bool reset, long reserved);

        /// <summary>
        /// Spectrum counterpart of AnalyzeIQ1Waveform: samples are float values placed on a
        /// frequency axis by startFrequency and frequencyIncrement instead of a time axis.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeSpectrum1Waveform")]
        internal static extern int AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] rawData, int numberOfSamples, bool reset, long reserved);

        /// <summary>
        /// Same shape as OfdmModAccAutoLevel: handle, selector and a double timeout.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AutoDetectSignal")]
        internal static extern int AutoDetectSignal(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// isDone is written back as a 4-byte BOOL and converted to a C# bool by the marshaller, so
        /// polling callers can read it after every call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CheckMeasurementStatus")]
        internal static extern int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out bool isDone);

        /// <summary>
        /// Takes no result name; scoping rests entirely on selectorString.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_ClearAllNamedResults")]
        internal static extern int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// No separate name parameter exists, so the result to clear can only be identified through
        /// selectorString.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_ClearNamedResult")]
        internal static extern int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// Handle and selector only; nothing is returned besides the status int.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_Commit")]
        internal static extern int Commit(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// The edge is an int code and enableTrigger a 4-byte BOOL; the source terminal travels as
        /// a string.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgDigitalEdgeTrigger")]
        internal static extern int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger);

        /// <summary>
        /// Ten positional parameters whose order must match the native signature exactly: source,
        /// slope code, level, delay, quiet-time mode code, quiet-time duration, level-type code,
        /// enable flag; the three int codes are easy to swap without a compiler error.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgIQPowerEdgeTrigger")]
        internal static extern int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger);

        /// <summary>
        /// Software edge trigger needs only a delay and the enable flag; the trigger itself is sent
        /// later through SendSoftwareEdgeTrigger.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgSoftwareEdgeTrigger")]
        internal static extern int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, bool enableTrigger);

        /// <summary>
        /// Handle and selector only, in the same shape as the other control calls.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DisableTrigger")]
        internal static extern int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// resultName travels separately from selectorString, which distinguishes this call from
        /// the control calls above.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_Initiate")]
        internal static extern int Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName);

        /// <summary>
        /// Handle and selector only.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_ResetToDefault")]
        internal static extern int ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString);

        /// <summary>
        /// The measurement choice is a single int and enableAllTraces a 4-byte BOOL.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SelectMeasurements")]
        internal static extern int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurement, bool enableAllTraces);

        /// <summary>
        /// timeout is a double passed unchanged; like every binding here the outcome is only the
        /// returned int.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_WaitForMeasurementComplete")]
        internal static extern int WaitForMeasurementComplete(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout);

        /// <summary>
        /// Works on caller-supplied samples with t0 and dt, and, unlike AnalyzeIQ, takes no result
        /// name and no reset flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AutoDetectSignalAnalysisOnly")]
        internal static extern int AutoDetectSignalAnalysisOnly(RFmxInstrMXHandle instrumentHandle, string selectorString, double t0, double dt, ComplexSingle[] rawData, int numberOfSamples);

        /// <summary>
        /// averagingDone is written back as a 4-byte BOOL; reset is passed the same way as an
        /// input.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeIQ")]
        internal static extern int AnalyzeIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double t0, double dt, ComplexSingle[] rawData, int numberOfSamples, bool reset, out bool averagingDone);

        /// <summary>
        /// The first double sits where AnalyzeSpectrum1Waveform has startFrequency, paired with
        /// frequencyIncrement to place the float samples on a frequency axis.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeSpectrum")]
        internal static extern int AnalyzeSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double t0, double frequencyIncrement, float[] rawData, int numberOfSamples, bool reset, out bool averagingDone);

        /// <summary>
        /// averagingEnabled is an int rather than a bool, so it is sent as a 4-byte int without
        /// BOOL conversion; averagingCount follows it.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_TXPCfgAveraging")]
        internal static extern int TxpConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The enabled flag is again an int code, as in every Cfg call of this class.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_TXPCfgBurstDetectionEnabled")]
        internal static extern int TxpConfigureBurstDetectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int burstDetectionEnabled);

        /// <summary>
        /// A single double is the whole configuration.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_TXPCfgMaximumMeasurementInterval")]
        internal static extern int TxpConfigureMaximumMeasurementInterval(RFmxInstrMXHandle instrumentHandle, string selectorString, double maximumMeasurementInterval);

        /// <summary>
        /// Mode and length are sent together in one call; the mode is an int code and the length a
        /// double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgAcquisitionLength")]
        internal static extern int DsssModAccConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int acquisitionLengthMode, double acquisitionLength);

        /// <summary>
        /// Same int flag plus int count shape as TxpConfigureAveraging.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgAveraging")]
        internal static extern int DsssModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The unit is an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgEVMUnit")]
        internal static extern int DsssModAccConfigureEvmUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit);

        /// <summary>
        /// Offset and maximum length are both ints, so they count in whole units rather than time
        /// in seconds.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgMeasurementLength")]
        internal static extern int DsssModAccConfigureMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementOffset, int maximumMeasurementLength);

        /// <summary>
        /// Each gate is startTime[i] with stopTime[i]; both arrays share arraySize, so both must
        /// hold at least that many elements. Example: gates 0 to 1e-6 and 2e-6 to 3e-6 give
        /// startTime {0, 2e-6}, stopTime {1e-6, 3e-6}, arraySize 2.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray")]
        internal static extern int DsssModAccConfigurePowerMeasurementCustomGateArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] startTime, double[] stopTime, int arraySize);

        /// <summary>
        /// Int enabled flag, same convention as the other Cfg calls.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled")]
        internal static extern int DsssModAccConfigurePowerMeasurementEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int powerMeasurementEnabled);

        /// <summary>
        /// Sets the gate count in its own call, separate from the gate array call above.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates")]
        internal static extern int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfCustomGates);

        /// <summary>
        /// The acquisition length is a double with no mode argument, unlike the DSSS and OFDM
        /// variants.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_PowerRampCfgAcquisitionLength")]
        internal static extern int PowerRampConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, double acquisitionLength);

        /// <summary>
        /// Same averaging shape as the TXP and DSSS calls.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_PowerRampCfgAveraging")]
        internal static extern int PowerRampConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Int mode code followed by a double length, matching the DSSS form.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAcquisitionLength")]
        internal static extern int OfdmModAccConfigureAcquisitionLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int acquisitionLengthMode, double acquisitionLength);

        /// <summary>
        /// Int enabled flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled")]
        internal static extern int OfdmModAccConfigureAmplitudeTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int amplitudeTrackingEnabled);

        /// <summary>
        /// Int enabled flag and int count.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgAveraging")]
        internal static extern int OfdmModAccConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// The estimation type is an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgChannelEstimationType")]
        internal static extern int OfdmModAccConfigureChannelEstimationType(RFmxInstrMXHandle instrumentHandle, string selectorString, int channelEstimationType);

        /// <summary>
        /// Int enabled flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled")]
        internal static extern int OfdmModAccConfigureCommonClockSourceEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int commonClockSourceEnabled);

        /// <summary>
        /// Int unit code, same shape as the DSSS EVM unit call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgEVMUnit")]
        internal static extern int OfdmModAccConfigureEvmUnit(RFmxInstrMXHandle instrumentHandle, string selectorString, int evmUnit);

        /// <summary>
        /// The method is an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod")]
        internal static extern int OfdmModAccConfigureFrequencyErrorEstimationMethod(RFmxInstrMXHandle instrumentHandle, string selectorString, int frequencyErrorEstimationMethod);

        /// <summary>
        /// Both values are ints, same shape as the DSSS measurement length call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgMeasurementLength")]
        internal static extern int OfdmModAccConfigureMeasurementLength(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementOffset, int maximumMeasurementLength);

        /// <summary>
        /// The mode is an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgMeasurementMode")]
        internal static extern int OfdmModAccConfigureMeasurementMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMode);

        /// <summary>
        /// Int enabled flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled")]
        internal static extern int OfdmModAccConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int noiseCompensationEnabled);

        /// <summary>
        /// Sends the int enabled flag and the double margin together in one call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM")]
        internal static extern int OfdmModAccConfigureOptimizeDynamicRangeForEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin);

        /// <summary>
        /// Int enabled flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled")]
        internal static extern int OfdmModAccConfigurePhaseTrackingEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int phaseTrackingEnabled);

        /// <summary>
        /// Int enabled flag.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled")]
        internal static extern int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int symbolClockErrorCorrectionEnabled);

        /// <summary>
        /// Adds a third int, averagingType, beyond the enabled flag and count used by the TXP, DSSS
        /// and OFDM averaging calls.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgAveraging")]
        internal static extern int SemConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// Mask type as an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgMaskType")]
        internal static extern int SemConfigureMaskType(RFmxInstrMXHandle instrumentHandle, string selectorString, int maskType);

        /// <summary>
        /// Offset count set separately from the offset arrays below.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgNumberOfOffsets")]
        internal static extern int SemConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets);

        /// <summary>
        /// Three arrays share one arraySize, indexed together so element i of each describes one
        /// offset. Example: two offsets give offsetStartFrequency {a1, a2}, offsetStopFrequency
        /// {b1, b2}, offsetSideband {s1, s2} and arraySize 2.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgOffsetFrequencyArray")]
        internal static extern int SemConfigureOffsetFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize);

        /// <summary>
        /// Start and stop limits pair by index and share arraySize, like the frequency arrays
        /// above.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgOffsetRelativeLimitArray")]
        internal static extern int SemConfigureOffsetRelativeLimitArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize);

        /// <summary>
        /// spanAuto is an int flag sent with the double span in one call.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgSpan")]
        internal static extern int SemConfigureSpan(RFmxInstrMXHandle instrumentHandle, string selectorString, int spanAuto, double span);

        /// <summary>
        /// Same auto flag plus value shape as SemConfigureSpan.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMCfgSweepTime")]
        internal static extern int SemConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// A single double bandwidth.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgChannelBandwidth")]
        internal static extern int ConfigureChannelBandwidth(RFmxInstrMXHandle instrumentHandle, string selectorString, double channelBandwidth);

        /// <summary>
        /// A single double attenuation.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgExternalAttenuation")]
        internal static extern int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation);

        /// <summary>
        /// One double per entry in centerFrequency, bounded by arraySize.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgFrequencyArray")]
        internal static extern int ConfigureFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] centerFrequency, int arraySize);

        /// <summary>
        /// Scalar form of ConfigureFrequencyArray.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgFrequency")]
        internal static extern int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency);

        /// <summary>
        /// Both counts are set together in one call, in segment-then-chain order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains")]
        internal static extern int ConfigureNumberOfFrequencySegmentsAndReceiveChains(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains);

        /// <summary>
        /// Units as an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgReferenceLevelUnits")]
        internal static extern int ConfigureReferenceLevelUnits(RFmxInstrMXHandle instrumentHandle, string selectorString, int referenceLevelUnits);

        /// <summary>
        /// The level is a double; its units are set by ConfigureReferenceLevelUnits.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgReferenceLevel")]
        internal static extern int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel);

        /// <summary>
        /// The standard is an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_CfgStandard")]
        internal static extern int ConfigureStandard(RFmxInstrMXHandle instrumentHandle, string selectorString, int standard);

        /// <summary>
        /// Scalar fetch shape used from here on: handle, selector, double timeout, then one out
        /// parameter per result in a fixed order the native signature defines.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_TXPFetchMeasurement")]
        internal static extern int TxpFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum);

        /// <summary>
        /// Four out doubles written in preamble, header, data, PPDU order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccFetchAveragePowers")]
        internal static extern int DsssModAccFetchAveragePowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean);

        /// <summary>
        /// Six out doubles followed by an out int; the three peak values for the different editions
        /// are positional and easy to confuse.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccFetchEVM")]
        internal static extern int DsssModAccFetchEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed);

        /// <summary>
        /// Three out doubles in origin offset, gain imbalance, quadrature error order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccFetchIQImpairments")]
        internal static extern int DsssModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean);

        /// <summary>
        /// Peak counterpart of DsssModAccFetchAveragePowers with the same four-part order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccFetchPeakPowers")]
        internal static extern int DsssModAccFetchPeakPowers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum);

        /// <summary>
        /// Six out ints, each an integer code or count, written in the listed order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_DSSSModAccFetchPPDUInformation")]
        internal static extern int DsssModAccFetchPpduInformation(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int dataModulationFormat, out int payloadLength, out int preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus);

        /// <summary>
        /// Rise time then fall time as doubles.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_PowerRampFetchMeasurement")]
        internal static extern int PowerRampFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean);

        /// <summary>
        /// Overall, data and pilot values in that order, same shape as the composite and stream
        /// fetches.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchChainRMSEVM")]
        internal static extern int OfdmModAccFetchChainRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean);

        /// <summary>
        /// Same three-value order as OfdmModAccFetchChainRmsEvm.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCompositeRMSEVM")]
        internal static extern int OfdmModAccFetchCompositeRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchCrossPower")]
        internal static extern int OfdmModAccFetchCrossPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double crossPowerMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDataAveragePower")]
        internal static extern int OfdmModAccFetchDataAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataAveragePowerMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchDataPeakPower")]
        internal static extern int OfdmModAccFetchDataPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double dataPeakPowerMaximum);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchFrequencyErrorCCDF10Percent")]
        internal static extern int OfdmModAccFetchFrequencyErrorCcdf10Percent(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorCcdf10Percent);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchFrequencyErrorMean")]
        internal static extern int OfdmModAccFetchFrequencyErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double frequencyErrorMean);

        /// <summary>
        /// The guard interval type comes back as an int code.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchGuardIntervalType")]
        internal static extern int OfdmModAccFetchGuardIntervalType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int guardIntervalType);

        /// <summary>
        /// Int code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchLTFSize")]
        internal static extern int OfdmModAccFetchLtfSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ltfSize);

        /// <summary>
        /// Five out doubles; the relative origin offset is first and the absolute one fourth, so
        /// the order must be kept exactly.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchIQImpairments")]
        internal static extern int OfdmModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean);

        /// <summary>
        /// Int status code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchLSIGParityCheckStatus")]
        internal static extern int OfdmModAccFetchLSigParityCheckStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int lSigParityCheckStatus);

        /// <summary>
        /// Int index out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchMCSIndex")]
        internal static extern int OfdmModAccFetchMcsIndex(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int mcsIndex);

        /// <summary>
        /// Int count out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfHESIGBSymbols")]
        internal static extern int OfdmModAccFetchNumberOfHESigBSymbols(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfHESigBSymbols);

        /// <summary>
        /// Int count out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfSpaceTimeStreams")]
        internal static extern int OfdmModAccFetchNumberOfSpaceTimeStreams(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSpaceTimeStreams);

        /// <summary>
        /// Int count out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberofSymbolsUsed")]
        internal static extern int OfdmModAccFetchNumberOfSymbolsUsed(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfSymbolsUsed);

        /// <summary>
        /// Int count out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchNumberOfUsers")]
        internal static extern int OfdmModAccFetchNumberOfUsers(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfUsers);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEAveragePower")]
        internal static extern int OfdmModAccFetchPEAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peAveragePowerMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEPeakPower")]
        internal static extern int OfdmModAccFetchPEPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double pePeakPowerMaximum);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUAveragePower")]
        internal static extern int OfdmModAccFetchPpduAveragePower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduAveragePowerMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUPeakPower")]
        internal static extern int OfdmModAccFetchPpduPeakPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double ppduPeakPowerMaximum);

        /// <summary>
        /// Int code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPPDUType")]
        internal static extern int OfdmModAccFetchPpduType(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ppduType);

        /// <summary>
        /// Four out doubles in SIG-A, STF, LTF, SIG-B order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers80211ac")]
        internal static extern int OfdmModAccFetchPreambleAveragePowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean);

        /// <summary>
        /// Five out doubles; the ax and be variants both start with the RL-SIG value.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers80211ax")]
        internal static extern int OfdmModAccFetchPreambleAveragePowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean);

        /// <summary>
        /// Five out doubles, same count and first field as the ax variant.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers80211be")]
        internal static extern int OfdmModAccFetchPreambleAveragePowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean);

        /// <summary>
        /// Four out doubles in SIG, STF, DLTF, ELTF order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowers80211n")]
        internal static extern int OfdmModAccFetchPreambleAveragePowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean);

        /// <summary>
        /// Three out doubles for the fields shared by all the per-standard variants above.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreambleAveragePowersCommon")]
        internal static extern int OfdmModAccFetchPreambleAveragePowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean);

        /// <summary>
        /// Peak counterpart of the ac average-power fetch with the same field order.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers80211ac")]
        internal static extern int OfdmModAccFetchPreamblePeakPowers802_11ac(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum);

        /// <summary>
        /// Peak counterpart of the ax average-power fetch.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers80211ax")]
        internal static extern int OfdmModAccFetchPreamblePeakPowers802_11ax(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum);

        /// <summary>
        /// Peak counterpart of the be average-power fetch.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers80211be")]
        internal static extern int OfdmModAccFetchPreamblePeakPowers802_11be(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum);

        /// <summary>
        /// Peak counterpart of the n average-power fetch.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowers80211n")]
        internal static extern int OfdmModAccFetchPreamblePeakPowers802_11n(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum);

        /// <summary>
        /// Peak counterpart of the common average-power fetch.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPreamblePeakPowersCommon")]
        internal static extern int OfdmModAccFetchPreamblePeakPowersCommon(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum);

        /// <summary>
        /// Int status code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPSDUCRCStatus")]
        internal static extern int OfdmModAccFetchPsduCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int psduCrcStatus);

        /// <summary>
        /// The duration is an out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchPEDuration")]
        internal static extern int OfdmModAccFetchPEDuration(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peDuration);

        /// <summary>
        /// Offset then size, both ints.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchRUOffsetAndSize")]
        internal static extern int OfdmModAccFetchRUOffsetAndSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int ruOffset, out int ruSize);

        /// <summary>
        /// Int status code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSIGCRCStatus")]
        internal static extern int OfdmModAccFetchSigCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigCrcStatus);

        /// <summary>
        /// Int status code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSIGBCRCStatus")]
        internal static extern int OfdmModAccFetchSigBCrcStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int sigBCrcStatus);

        /// <summary>
        /// A double margin paired with the int index of the subcarrier where it occurs.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSpectralFlatness")]
        internal static extern int OfdmModAccFetchSpectralFlatness(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex);

        /// <summary>
        /// Overall, data, pilot order, as in the chain and composite fetches.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchStreamRMSEVM")]
        internal static extern int OfdmModAccFetchStreamRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchSymbolClockErrorMean")]
        internal static extern int OfdmModAccFetchSymbolClockErrorMean(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double symbolClockErrorMean);

        /// <summary>
        /// A double margin paired with an int resource unit index.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUnusedToneError")]
        internal static extern int OfdmModAccFetchUnusedToneError(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserPower")]
        internal static extern int OfdmModAccFetchUserPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userPowerMean);

        /// <summary>
        /// Same three-value order as the stream and chain fetches.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OFDMModAccFetchUserStreamRMSEVM")]
        internal static extern int OfdmModAccFetchUserStreamRmsEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean);

        /// <summary>
        /// Absolute then relative power as doubles.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchCarrierMeasurement")]
        internal static extern int SemFetchCarrierMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower);

        /// <summary>
        /// An int status first, then four doubles: margin, its frequency, absolute power, relative
        /// power.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetMargin")]
        internal static extern int SemFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        /// <summary>
        /// Five doubles: total absolute, total relative, peak absolute, peak frequency, peak
        /// relative.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchLowerOffsetPower")]
        internal static extern int SemFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// Int status code out.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchMeasurementStatus")]
        internal static extern int SemFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus);

        /// <summary>
        /// A single out double.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchTotalAggregatedPower")]
        internal static extern int SemFetchTotalAggregatedPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAggregatedPower);

        /// <summary>
        /// Same shape and order as SemFetchLowerOffsetMargin.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetMargin")]
        internal static extern int SemFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        /// <summary>
        /// Same shape and order as SemFetchLowerOffsetPower.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SEMFetchUpperOffsetPower")]
        internal static extern int SemFetchUpperOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// Forwards every argument in the same order to the private extern below. The arrays go by
        /// value, so the native side writes into the array objects the caller holds; the ref only
        /// lets the signature mirror callers, and the method never replaces the arrays. Both arrays
        /// share arraySize and must each hold at least that many elements.
        /// </summary>
        internal static int TxpFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_TXPFetchMeasurementArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// With no EntryPoint the method name itself is the exported symbol looked up, so renaming
        /// it breaks the binding at its first call with EntryPointNotFoundException. double arrays
        /// are blittable, so the marshaller pins them and native writes land directly; [In, Out]
        /// also copies results back for any array it has to copy.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_TXPFetchMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] averagePowerMean, [In, Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// x0 and dx pass straight through as out doubles while the single float array receives the
        /// trace values.
        /// </summary>
        internal static int TxpFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] power, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_TXPFetchPowerTrace(instrumentHandle, selectorString, timeout, out x0, out dx, power, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol; x0 and dx come before the array,
        /// matching every other trace extern here.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_TXPFetchPowerTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] power, int arraySize, out int actualArraySize);

        /// <summary>
        /// One ComplexSingle array is filled in place; there are no x0 or dx outputs for
        /// constellation data.
        /// </summary>
        internal static int DsssModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] constellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchConstellationTrace(instrumentHandle, selectorString, timeout, constellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// [In, Out] on the ComplexSingle array makes sure native writes reach the managed array
        /// even if the marshaller has to copy it.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_DSSSModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] constellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same two-array shape as TxpFetchMeasurementArray: average and peak arrays share one
        /// arraySize.
        /// </summary>
        internal static int DsssModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchCustomGatePowersArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Both double arrays are pinned or copied back under the same rules as the TXP array
        /// extern.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_DSSSModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] averagePowerMean, [In, Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// Decoded bits arrive as one int per element in the caller's array.
        /// </summary>
        internal static int DsssModAccFetchDecodedHeaderBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedHeaderBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchDecodedHeaderBitsTrace(instrumentHandle, selectorString, timeout, decodedHeaderBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// int arrays are blittable, so the native side writes directly into the pinned managed
        /// array.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_DSSSModAccFetchDecodedHeaderBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedHeaderBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// The managed name spells Psdu while the forwarded symbol spells PSDU; only the private
        /// extern's name has to match the export.
        /// </summary>
        internal static int DsssModAccFetchDecodedPsduBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedPsduBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchDecodedPSDUBitsTrace(instrumentHandle, selectorString, timeout, decodedPsduBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The exact capitalization of this method name is the symbol looked up in the library.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_DSSSModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedPsduBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Trace shape: out x0 and dx, then one float array bounded by arraySize.
        /// </summary>
        internal static int DsssModAccFetchEvmPerChipMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] evmPerChipMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_DSSSModAccFetchEVMPerChipMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, evmPerChipMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_DSSSModAccFetchEVMPerChipMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] evmPerChipMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Four float arrays share one arraySize, so each must be at least that long; they are
        /// indexed together against the single x0 and dx.
        /// </summary>
        internal static int PowerRampFetchFallTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_PowerRampFetchFallTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rawWaveform, processedWaveform, threshold, powerReference, arraySize, out actualArraySize);
        }

        /// <summary>
        /// All four arrays carry [In, Out] so each receives its trace values.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_PowerRampFetchFallTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] rawWaveform, [In, Out] float[] processedWaveform, [In, Out] float[] threshold, [In, Out] float[] powerReference, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same four-array shape as PowerRampFetchFallTrace; only the exported symbol differs.
        /// </summary>
        internal static int PowerRampFetchRiseTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_PowerRampFetchRiseTrace(instrumentHandle, selectorString, timeout, out x0, out dx, rawWaveform, processedWaveform, threshold, powerReference, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_PowerRampFetchRiseTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] rawWaveform, [In, Out] float[] processedWaveform, [In, Out] float[] threshold, [In, Out] float[] powerReference, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single float trace with x0 and dx, the shape shared by the per-symbol EVM traces that
        /// follow.
        /// </summary>
        internal static int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainDataRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] chainDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Pilot counterpart of the chain data trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainPilotRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] chainPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same single-trace shape, with the trace indexed per subcarrier instead of per symbol.
        /// </summary>
        internal static int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainRmsEVMPerSubcarrierMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] chainRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Overall chain per-symbol trace, same shape as the data and pilot variants.
        /// </summary>
        internal static int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, chainRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] chainRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Magnitude and phase arrays share arraySize and x0, dx; element i of each belongs to the
        /// same point.
        /// </summary>
        internal static int OfdmModAccFetchChannelFrequencyResponseMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] channelFrequencyResponseMeanMagnitude, ref float[] channelFrequencyResponseMeanPhase, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchChannelFrequencyResponseMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, channelFrequencyResponseMeanMagnitude, channelFrequencyResponseMeanPhase, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Both arrays carry [In, Out].
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchChannelFrequencyResponseMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] channelFrequencyResponseMeanMagnitude, [In, Out] float[] channelFrequencyResponseMeanPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single float trace with x0 and dx.
        /// </summary>
        internal static int OfdmModAccFetchGroupDelayMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] groupDelayMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchGroupDelayMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, groupDelayMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchGroupDelayMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] groupDelayMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Magnitude and phase arrays paired by index under one arraySize;
        /// OfdmModAccFetchCommonPilotErrorTraceIndB has the identical shape.
        /// </summary>
        internal static int OfdmModAccFetchCommonPilotErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchCommonPilotErrorTrace(instrumentHandle, selectorString, timeout, out x0, out dx, commonPilotErrorMagnitude, commonPilotErrorPhase, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchCommonPilotErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] commonPilotErrorMagnitude, [In, Out] float[] commonPilotErrorPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same two double arrays as the DSSS custom gate powers fetch.
        /// </summary>
        internal static int OfdmModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchCustomGatePowersArray(instrumentHandle, selectorString, timeout, averagePowerMean, peakPowerMaximum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchCustomGatePowersArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] averagePowerMean, [In, Out] double[] peakPowerMaximum, int arraySize, out int actualArraySize);

        /// <summary>
        /// One ComplexSingle array without timing outputs, like the DSSS constellation fetch.
        /// </summary>
        internal static int OfdmModAccFetchDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] dataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDataConstellationTrace(instrumentHandle, selectorString, timeout, dataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] dataConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same shape as the measured data constellation, so the two can be read into equally sized
        /// arrays.
        /// </summary>
        internal static int OfdmModAccFetchReferenceDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchReferenceDataConstellationTrace(instrumentHandle, selectorString, timeout, referenceDataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchReferenceDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] referenceDataConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Decoded bits come back as one int per element.
        /// </summary>
        internal static int OfdmModAccFetchDecodedLSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedLSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedLSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedLSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Managed name spells LSig, the symbol LSIG; only the extern name must match the export.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedLSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedLSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same int-array shape as the DSSS decoded PSDU bits fetch.
        /// </summary>
        internal static int OfdmModAccFetchDecodedPsduBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedPsduBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedPSDUBitsTrace(instrumentHandle, selectorString, timeout, decodedPsduBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedPsduBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of decoded bits.
        /// </summary>
        internal static int OfdmModAccFetchDecodedServiceBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedServiceBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedServiceBitsTrace(instrumentHandle, selectorString, timeout, decodedServiceBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedServiceBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedServiceBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of decoded bits.
        /// </summary>
        internal static int OfdmModAccFetchDecodedSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of decoded bits.
        /// </summary>
        internal static int OfdmModAccFetchDecodedSigBBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedSIGBBitsTrace(instrumentHandle, selectorString, timeout, decodedSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedSIGBBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedSigBBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of decoded bits.
        /// </summary>
        internal static int OfdmModAccFetchDecodedUSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedUSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedUSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedUSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedUSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedUSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of decoded bits.
        /// </summary>
        internal static int OfdmModAccFetchDecodedEhtSigBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] decodedEHTSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchDecodedEHTSIGBitsTrace(instrumentHandle, selectorString, timeout, decodedEHTSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchDecodedEHTSIGBitsTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] decodedEHTSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Indices come back as ints with no x0 or dx, so they are plain values rather than an
        /// evenly spaced axis.
        /// </summary>
        internal static int OfdmModAccFetchEvmSubcarrierIndices(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] subcarrierIndices, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchEVMSubcarrierIndices(instrumentHandle, selectorString, timeout, subcarrierIndices, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchEVMSubcarrierIndices(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] subcarrierIndices, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchHESigABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] heSigABits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHESIGABits(instrumentHandle, selectorString, timeout, heSigABits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchHESIGABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] heSigABits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchHESigBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] heSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHESIGBBits(instrumentHandle, selectorString, timeout, heSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchHESIGBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] heSigBBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchHTSigBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] htSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchHTSIGBits(instrumentHandle, selectorString, timeout, htSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchHTSIGBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] htSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single float trace with x0 and dx.
        /// </summary>
        internal static int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] iqGainImbalancePerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, iqGainImbalancePerSubcarrierMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] iqGainImbalancePerSubcarrierMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same shape as the gain imbalance trace above.
        /// </summary>
        internal static int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] iqQuadratureErrorPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, iqQuadratureErrorPerSubcarrierMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] iqQuadratureErrorPerSubcarrierMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchLSigBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] lSigBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchLSIGBits(instrumentHandle, selectorString, timeout, lSigBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchLSIGBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] lSigBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// One ComplexSingle array without timing outputs.
        /// </summary>
        internal static int OfdmModAccFetchPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] pilotConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchPilotConstellationTrace(instrumentHandle, selectorString, timeout, pilotConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] pilotConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single float trace with x0 and dx.
        /// </summary>
        internal static int OfdmModAccFetchPreambleFrequencyErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] preambleFrequencyError, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchPreambleFrequencyErrorTrace(instrumentHandle, selectorString, timeout, out x0, out dx, preambleFrequencyError, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchPreambleFrequencyErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] preambleFrequencyError, int arraySize, out int actualArraySize);

        /// <summary>
        /// Three float arrays share one arraySize: the measured trace and its lower and upper
        /// masks, aligned by index against one x0 and dx.
        /// </summary>
        internal static int OfdmModAccFetchSpectralFlatnessMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectralFlatnessMean, ref float[] spectralFlatnessLowerMask, ref float[] spectralFlatnessUpperMask, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchSpectralFlatnessMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, spectralFlatnessMean, spectralFlatnessLowerMask, spectralFlatnessUpperMask, arraySize, out actualArraySize);
        }

        /// <summary>
        /// All three arrays carry [In, Out].
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchSpectralFlatnessMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] spectralFlatnessMean, [In, Out] float[] spectralFlatnessLowerMask, [In, Out] float[] spectralFlatnessUpperMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream counterpart of the chain data per-symbol trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamDataRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] streamDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream pilot per-symbol trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamPilotRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] streamPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream per-subcarrier trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamRmsEVMPerSubcarrierMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] streamRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream overall per-symbol trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, streamRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] streamRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// subcarrierIndex is an extra input placed between timeout and the x0, dx outputs; it
        /// picks which subcarrier's per-symbol trace is returned.
        /// </summary>
        internal static int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierChainEVMPerSymbol, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(instrumentHandle, selectorString, timeout, subcarrierIndex, out x0, out dx, subcarrierChainEVMPerSymbol, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Parameter order including subcarrierIndex must match the export exactly.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, [In, Out] float[] subcarrierChainEVMPerSymbol, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream counterpart with the same subcarrierIndex input position.
        /// </summary>
        internal static int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierStreamEVMPerSymbol, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(instrumentHandle, selectorString, timeout, subcarrierIndex, out x0, out dx, subcarrierStreamEVMPerSymbol, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, [In, Out] float[] subcarrierStreamEVMPerSymbol, int arraySize, out int actualArraySize);

        /// <summary>
        /// symbolIndex takes the same position that subcarrierIndex has in the per-symbol traces.
        /// </summary>
        internal static int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolChainEVMPerSubcarrier, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(instrumentHandle, selectorString, timeout, symbolIndex, out x0, out dx, symbolChainEVMPerSubcarrier, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, [In, Out] float[] symbolChainEVMPerSubcarrier, int arraySize, out int actualArraySize);

        /// <summary>
        /// Stream counterpart with symbolIndex in the same position.
        /// </summary>
        internal static int OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolStreamEVMPerSubcarrier, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(instrumentHandle, selectorString, timeout, symbolIndex, out x0, out dx, symbolStreamEVMPerSubcarrier, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, [In, Out] float[] symbolStreamEVMPerSubcarrier, int arraySize, out int actualArraySize);

        /// <summary>
        /// Double array with no x0 or dx, one margin per element.
        /// </summary>
        internal static int OfdmModAccFetchUnusedToneErrorMarginPerRU(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUnusedToneErrorMarginPerRU(instrumentHandle, selectorString, timeout, unusedToneErrorMarginPerRU, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUnusedToneErrorMarginPerRU(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] unusedToneErrorMarginPerRU, int arraySize, out int actualArraySize);

        /// <summary>
        /// Error trace and its mask share arraySize and x0, dx, aligned by index.
        /// </summary>
        internal static int OfdmModAccFetchUnusedToneErrorMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] unusedToneError, ref float[] unusedToneErrorMask, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUnusedToneErrorMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, unusedToneError, unusedToneErrorMask, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Both arrays carry [In, Out].
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUnusedToneErrorMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] unusedToneError, [In, Out] float[] unusedToneErrorMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// One ComplexSingle array, same shape as OfdmModAccFetchDataConstellationTrace.
        /// </summary>
        internal static int OfdmModAccFetchUserDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] userDataConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserDataConstellationTrace(instrumentHandle, selectorString, timeout, userDataConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserDataConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] userDataConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// Pilot counterpart of the user data constellation.
        /// </summary>
        internal static int OfdmModAccFetchUserPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserPilotConstellationTrace(instrumentHandle, selectorString, timeout, userPilotConstellation, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserPilotConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] ComplexSingle[] userPilotConstellation, int arraySize, out int actualArraySize);

        /// <summary>
        /// User stream data per-symbol trace, same shape as the stream variant.
        /// </summary>
        internal static int OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamDataRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] userStreamDataRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// User stream pilot per-symbol trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamPilotRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] userStreamPilotRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// User stream per-subcarrier trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamRmsEVMPerSubcarrierMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] userStreamRmsEVMPerSubcarrierMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// User stream overall per-symbol trace, same shape.
        /// </summary>
        internal static int OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEVMPerSymbolMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, userStreamRmsEVMPerSymbolMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] userStreamRmsEVMPerSymbolMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchVhtSigABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] vhtSigABits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchVHTSIGABits(instrumentHandle, selectorString, timeout, vhtSigABits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchVHTSIGABits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] vhtSigABits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Int array of bits.
        /// </summary>
        internal static int OfdmModAccFetchVhtSigBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] vhtSigBBits, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchVHTSIGBBits(instrumentHandle, selectorString, timeout, vhtSigBBits, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchVHTSIGBBits(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] vhtSigBBits, int arraySize, out int actualArraySize);

        /// <summary>
        /// Time offset and phase offset arrays pair by index under one arraySize and one x0, dx.
        /// </summary>
        internal static int OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] timeOffsetPerRecord, ref float[] phaseOffsetPerRecord, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(instrumentHandle, selectorString, timeout, out x0, out dx, timeOffsetPerRecord, phaseOffsetPerRecord, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Both arrays carry [In, Out].
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] timeOffsetPerRecord, [In, Out] float[] phaseOffsetPerRecord, int arraySize, out int actualArraySize);

        /// <summary>
        /// Single float trace with x0 and dx.
        /// </summary>
        internal static int OfdmModAccFetchPhaseNoisePsdMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] phaseNoisePsdMean, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchPhaseNoisePSDMeanTrace(instrumentHandle, selectorString, timeout, out x0, out dx, phaseNoisePsdMean, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchPhaseNoisePSDMeanTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] phaseNoisePsdMean, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same shape and parameter order as OfdmModAccFetchCommonPilotErrorTrace; only the
        /// exported symbol differs.
        /// </summary>
        internal static int OfdmModAccFetchCommonPilotErrorTraceIndB(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_OFDMModAccFetchCommonPilotErrorTraceIndB(instrumentHandle, selectorString, timeout, out x0, out dx, commonPilotErrorMagnitude, commonPilotErrorPhase, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_OFDMModAccFetchCommonPilotErrorTraceIndB(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] commonPilotErrorMagnitude, [In, Out] float[] commonPilotErrorPhase, int arraySize, out int actualArraySize);

        /// <summary>
        /// Array form of SemFetchCarrierMeasurement: absolute and relative arrays share arraySize.
        /// </summary>
        internal static int SemFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchCarrierMeasurementArray(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] absolutePower, [In, Out] double[] relativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Array form of SemFetchLowerOffsetMargin: an int status array and four double arrays
        /// share one arraySize, element i of each describing the same offset.
        /// </summary>
        internal static int SemFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchLowerOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// All five arrays carry [In, Out]; int and double arrays are both blittable.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] measurementStatus, [In, Out] double[] margin, [In, Out] double[] marginFrequency, [In, Out] double[] marginAbsolutePower, [In, Out] double[] marginRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Array form of SemFetchLowerOffsetPower: five double arrays under one arraySize, in the
        /// scalar fetch's order.
        /// </summary>
        internal static int SemFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchLowerOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] totalAbsolutePower, [In, Out] double[] totalRelativePower, [In, Out] double[] peakAbsolutePower, [In, Out] double[] peakFrequency, [In, Out] double[] peakRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Spectrum and composite mask share arraySize and x0, dx, aligned by index.
        /// </summary>
        internal static int SemFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] compositeMask, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchSpectrum(instrumentHandle, selectorString, timeout, out x0, out dx, spectrum, compositeMask, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, [In, Out] float[] spectrum, [In, Out] float[] compositeMask, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same five-array shape and order as SemFetchLowerOffsetMarginArray.
        /// </summary>
        internal static int SemFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchUpperOffsetMarginArray(instrumentHandle, selectorString, timeout, measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] int[] measurementStatus, [In, Out] double[] margin, [In, Out] double[] marginFrequency, [In, Out] double[] marginAbsolutePower, [In, Out] double[] marginRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same five-array shape and order as SemFetchLowerOffsetPowerArray.
        /// </summary>
        internal static int SemFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_SEMFetchUpperOffsetPowerArray(instrumentHandle, selectorString, timeout, totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_SEMFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, [In, Out] double[] totalAbsolutePower, [In, Out] double[] totalRelativePower, [In, Out] double[] peakAbsolutePower, [In, Out] double[] peakFrequency, [In, Out] double[] peakRelativePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Takes no selector string, only the handle.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_SendSoftwareEdgeTrigger")]
        internal static extern int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle);

        /// <summary>
        /// attributeIdentifier plays the same role as attributeID in the typed getters and setters.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_ResetAttribute")]
        internal static extern int ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier);

        /// <summary>
        /// All names arrive in one out string marshaled as in GetAttributeString; splitting the
        /// list is left to callers, and defaultResultExists comes back as an int flag rather than a
        /// bool.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_GetAllNamedResultNames")]
        internal static extern int GetAllNamedResultNames(RFmxInstrMXHandle instrumentHandle, string selectorString, out string commaSeparatedList, out int defaultResultExists);

        /// <summary>
        /// measurementInterval is a double passed unchanged.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AutoLevel")]
        internal static extern int AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval);

        /// <summary>
        /// Handle only, no selector string.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OfdmModAccClearNoiseCalibrationDatabase")]
        internal static extern int OfdmModAccClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrumentHandle);

        /// <summary>
        /// One flat rawData array holds every record, while t0, dt and numberOfSamples carry one
        /// entry per record and waveformCount says how many. Example: two records of 100 and 50
        /// samples give t0 and dt of length 2, numberOfSamples {100, 50} and waveformCount 2.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeNWaveformsIQ")]
        internal static extern int AnalyzeNWaveformsIQ(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] t0, double[] dt, ComplexSingle[] rawData, int[] numberOfSamples, int waveformCount, bool reset);

        /// <summary>
        /// Spectrum counterpart of AnalyzeNWaveformsIQ: per-spectrum startFrequency,
        /// frequencyIncrement and numberOfSamples arrays of spectrumCount entries over one flat
        /// float array.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_AnalyzeNWaveformsSpectrum")]
        internal static extern int AnalyzeNWaveformsSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double[] startFrequency, double[] frequencyIncrement, float[] rawData, int[] numberOfSamples, int spectrumCount, bool reset);

        /// <summary>
        /// wlanBand is an int input before the arrays; the two output arrays share arraySize and
        /// pair by index, center frequency with bandwidth.
        /// </summary>
        internal static int GetChannelList(RFmxInstrMXHandle instrumentHandle, string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths, int arraySize, out int actualArraySize)
        {
            return RFmxWLAN_GetChannelList(instrumentHandle, selectorString, wlanBand, centerFrequencies, channelBandwidths, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Private binding named after its exported symbol.
        /// </summary>
        [DllImport(LibraryName)]
        private static extern int RFmxWLAN_GetChannelList(RFmxInstrMXHandle instrumentHandle, string selectorString, int wlanBand, [In, Out] double[] centerFrequencies, [In, Out] double[] channelBandwidths, int arraySize, out int actualArraySize);

        /// <summary>
        /// The validity result comes back as an int rather than a bool.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OfdmModAccValidateCalibrationData")]
        internal static extern int OfdmModAccValidateCalibrationData(RFmxInstrMXHandle instrumentHandle, string selectorString, out int calibrationDataValid);

        /// <summary>
        /// The ports travel as one string.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_ConfigureSelectedPortsMultiple")]
        internal static extern int ConfigureSelectedPortsMultiple(RFmxInstrMXHandle instrumentHandle, string selectorString, string selectedPorts);

        /// <summary>
        /// Int code out, same shape as OfdmModAccFetchLtfSize.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OfdmModAccFetchHELtfSize")]
        internal static extern int OfdmModAccFetchHELtfSize(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int heLtfSize);

        /// <summary>
        /// Multi-waveform counterpart of OfdmModAccConfigure1ReferenceWaveform, using the layout of
        /// AnalyzeNWaveformsIQ: per-waveform startTime, deltaTime and numberOfSample arrays of
        /// waveformCount entries over one flat data array.
        /// </summary>
        [DllImport(LibraryName, EntryPoint = "RFmxWLAN_OfdmModAccConfigureNReferenceWaveforms")]
        internal static extern int OfdmModAccConfigureNReferenceWaveforms(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] startTime, double[] deltaTime, ComplexSingle[] data, int[] numberOfSample, int waveformCount);
    }
}
