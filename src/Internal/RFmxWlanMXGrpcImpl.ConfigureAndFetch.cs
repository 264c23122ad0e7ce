/*
 * Forwards WLAN measurement configuration and result-fetch requests to static gRPC wrapper methods
 * for a single session. Each method passes the shared _grpcSessionInfo and the caller's selector
 * string through unchanged. It wraps the remote call in a lambda handed to TestForError and
 * returns that helper's integer result. Configure methods forward their scalar or array arguments
 * directly, turning empty arrays into null first. Fetch methods send each out value through a
 * local and then copy it to the caller's out parameter, casting integer codes to enum types where
 * the signature asks for one.
 */
using System.Security;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.WlanGrpc.Internal;
namespace NationalInstruments.RFmx.WlanMX.Internal
{
 internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl
 {
 /// <summary>
 /// The SecurityCritical attribute on every member here places it in the .NET security-critical
 /// transparency category. This method and the other one-line configure methods are plain
 /// pass-throughs: the mode and length values are not range-checked before they are forwarded.
 /// </summary>
 [SecurityCritical]
 public int OfdmModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgAcquisitionLength(_grpcSessionInfo, selectorString, acquisitionLengthMode, acquisitionLength)); }
 [SecurityCritical]
 public int OfdmModAccConfigureAmplitudeTrackingEnabled(string selectorString, int amplitudeTrackingEnabled) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgAmplitudeTrackingEnabled(_grpcSessionInfo, selectorString, amplitudeTrackingEnabled)); }
 /// <summary>
 /// averagingEnabled is an int rather than a bool and is forwarded as-is with averagingCount.
 /// Nothing here rejects a count while averaging is off, or a zero or negative count.
 /// </summary>
 [SecurityCritical]
 public int OfdmModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount)); }
 [SecurityCritical]
 public int OfdmModAccConfigureChannelEstimationType(string selectorString, int channelEstimationType) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgChannelEstimationType(_grpcSessionInfo, selectorString, channelEstimationType)); }
 [SecurityCritical]
 public int OfdmModAccConfigureCommonClockSourceEnabled(string selectorString, int commonClockSourceEnabled) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgCommonClockSourceEnabled(_grpcSessionInfo, selectorString, commonClockSourceEnabled)); }
 [SecurityCritical]
 public int OfdmModAccConfigureEvmUnit(string selectorString, int evmUnit) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgEVMUnit(_grpcSessionInfo, selectorString, evmUnit)); }
 [SecurityCritical]
 public int OfdmModAccConfigureFrequencyErrorEstimationMethod(string selectorString, int frequencyErrorEstimationMethod) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgFrequencyErrorEstimationMethod(_grpcSessionInfo, selectorString, frequencyErrorEstimationMethod)); }
 /// <summary>
 /// Both values are ints, so swapping measurementOffset and maximumMeasurementLength in the
 /// forwarded call would still compile. Keep them in this positional order.
 /// </summary>
 [SecurityCritical]
 public int OfdmModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgMeasurementLength(_grpcSessionInfo, selectorString, measurementOffset, maximumMeasurementLength)); }
 [SecurityCritical]
 public int OfdmModAccConfigureMeasurementMode(string selectorString, int measurementMode) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgMeasurementMode(_grpcSessionInfo, selectorString, measurementMode)); }
 [SecurityCritical]
 public int OfdmModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgNoiseCompensationEnabled(_grpcSessionInfo, selectorString, noiseCompensationEnabled)); }
 /// <summary>
 /// The flag and the margin always travel together in one call, so the margin is sent even when the
 /// flag value is zero.
 /// </summary>
 [SecurityCritical]
 public int OfdmModAccConfigureOptimizeDynamicRangeForEvm(string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgOptimizeDynamicRangeForEVM(_grpcSessionInfo, selectorString, optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin)); }
 [SecurityCritical]
 public int OfdmModAccConfigurePhaseTrackingEnabled(string selectorString, int phaseTrackingEnabled) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgPhaseTrackingEnabled(_grpcSessionInfo, selectorString, phaseTrackingEnabled)); }
 [SecurityCritical]
 public int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(string selectorString, int symbolClockErrorCorrectionEnabled) { return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfgSymbolClockErrorCorrectionEnabled(_grpcSessionInfo, selectorString, symbolClockErrorCorrectionEnabled)); }
 /// <summary>
 /// Three int arguments share one type and are matched only by position, so their order must stay
 /// enabled, count, type to match the gRPC method.
 /// </summary>
 [SecurityCritical]
 public int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount, averagingType)); }
 [SecurityCritical]
 public int SemConfigureMaskType(string selectorString, int maskType) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgMaskType(_grpcSessionInfo, selectorString, maskType)); }
 /// <summary>
 /// The offset count is set in a call separate from the offset arrays below. This class does not
 /// enforce any ordering between the two or compare the count with array lengths.
 /// </summary>
 [SecurityCritical]
 public int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgNumberOfOffsets(_grpcSessionInfo, selectorString, numberOfOffsets)); }
 /// <summary>
 /// Each array goes through the same rule: null stays null, an empty array becomes null, and a
 /// non-empty array is passed unchanged. For example, new double[0] for offsetStartFrequency
 /// arrives as null, while {1e6, 2e6} arrives as those two elements. The three arrays are converted
 /// independently, so one can be null while the others carry data.
 /// </summary>
 [SecurityCritical]
 public int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgOffsetFrequencyArray(_grpcSessionInfo, selectorString, offsetStartFrequency != null && offsetStartFrequency.Length == 0 ? null : offsetStartFrequency, offsetStopFrequency != null && offsetStopFrequency.Length == 0 ? null : offsetStopFrequency, offsetSideband != null && offsetSideband.Length == 0 ? null : offsetSideband)); }
 /// <summary>
 /// Same empty-to-null rule as the frequency array method. The start and stop arrays are not
 /// compared for equal length before forwarding.
 /// </summary>
 [SecurityCritical]
 public int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgOffsetRelativeLimitArray(_grpcSessionInfo, selectorString, relativeLimitStart != null && relativeLimitStart.Length == 0 ? null : relativeLimitStart, relativeLimitStop != null && relativeLimitStop.Length == 0 ? null : relativeLimitStop)); }
 /// <summary>
 /// spanAuto is an int flag sent alongside the span value. The span is forwarded even when the flag
 /// would make it unused.
 /// </summary>
 [SecurityCritical]
 public int SemConfigureSpan(string selectorString, int spanAuto, double span) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgSpan(_grpcSessionInfo, selectorString, spanAuto, span)); }
 [SecurityCritical]
 public int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval) { return TestForError(() => RFmxWlanMXGrpcMethods.SEMCfgSweepTime(_grpcSessionInfo, selectorString, sweepTimeAuto, sweepTimeInterval)); }
 [SecurityCritical]
 public int ConfigureChannelBandwidth(string selectorString, double channelBandwidth) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgChannelBandwidth(_grpcSessionInfo, selectorString, channelBandwidth)); }
 [SecurityCritical]
 public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgExternalAttenuation(_grpcSessionInfo, selectorString, externalAttenuation)); }
 /// <summary>
 /// An empty centerFrequency array is sent as null; a non-empty one is sent as-is. The scalar
 /// ConfigureFrequency below is the single-value form.
 /// </summary>
 [SecurityCritical]
 public int ConfigureFrequencyArray(string selectorString, double[] centerFrequency, int arraySize) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgFrequencyArray(_grpcSessionInfo, selectorString, centerFrequency != null && centerFrequency.Length == 0 ? null : centerFrequency)); }
 [SecurityCritical]
 public int ConfigureFrequency(string selectorString, double centerFrequency) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgFrequency(_grpcSessionInfo, selectorString, centerFrequency)); }
 /// <summary>
 /// Both counts go in one call, in this order. Because both are ints, a swap would not be caught by
 /// the compiler.
 /// </summary>
 [SecurityCritical]
 public int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgNumberOfFrequencySegmentsAndReceiveChains(_grpcSessionInfo, selectorString, numberOfFrequencySegments, numberOfReceiveChains)); }
 [SecurityCritical]
 public int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgReferenceLevelUnits(_grpcSessionInfo, selectorString, referenceLevelUnits)); }
 [SecurityCritical]
 public int ConfigureReferenceLevel(string selectorString, double referenceLevel) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgReferenceLevel(_grpcSessionInfo, selectorString, referenceLevel)); }
 /// <summary>
 /// The standard is an integer code here, not an enum, so any int reaches the remote call.
 /// </summary>
 [SecurityCritical]
 public int ConfigureStandard(string selectorString, int standard) { return TestForError(() => RFmxWlanMXGrpcMethods.CfgStandard(_grpcSessionInfo, selectorString, standard)); }
 [SecurityCritical]
 public int TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum) 
 {
  // Locals are needed because C# forbids using an out parameter inside a lambda. They must be
  // initialized because the compiler cannot see that the lambda runs before they are read. If the
  // call leaves a value unassigned, the caller receives this 0.0.
  var averagePowerMeanTemp = 0.0;
  var peakPowerMaximumTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.TXPFetchMeasurement(_grpcSessionInfo, selectorString, timeout, out averagePowerMeanTemp, out peakPowerMaximumTemp));
  // The copies run only after TestForError returns, so the caller's out parameters reflect
  // whatever the lambda wrote during that call.
  averagePowerMean = averagePowerMeanTemp;
  peakPowerMaximum = peakPowerMaximumTemp;
  return result;
 }
 [SecurityCritical]
 public int DsssModAccFetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean) 
 {
  // Four doubles follow the same temp-then-copy pattern for the preamble, header, data and PPDU
  // segment powers.
  var preambleAveragePowerMeanTemp = 0.0;
  var headerAveragePowerMeanTemp = 0.0;
  var dataAveragePowerMeanTemp = 0.0;
  var ppduAveragePowerMeanTemp = 0.0;
  // The four out arguments are positional. Their order here (preamble, header, data, PPDU) must
  // match the gRPC method's parameter order, or values would land in the wrong fields without any
  // compile error.
  var result = TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccFetchAveragePowers(_grpcSessionInfo, selectorString, timeout, out preambleAveragePowerMeanTemp, out headerAveragePowerMeanTemp, out dataAveragePowerMeanTemp, out ppduAveragePowerMeanTemp));
  preambleAveragePowerMean = preambleAveragePowerMeanTemp;
  headerAveragePowerMean = headerAveragePowerMeanTemp;
  dataAveragePowerMean = dataAveragePowerMeanTemp;
  ppduAveragePowerMean = ppduAveragePowerMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int DsssModAccFetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed) 
 {
  // The last temp is initialized with 0 rather than 0.0, so var infers int to match the int out
  // argument. Writing 0.0 would infer double and fail to compile against out int.
  var rmsEvmMeanTemp = 0.0;
  var peakEvm80211_2016MaximumTemp = 0.0;
  var peakEvm80211_2007MaximumTemp = 0.0;
  var peakEvm80211_1999MaximumTemp = 0.0;
  var frequencyErrorMeanTemp = 0.0;
  var chipClockErrorMeanTemp = 0.0;
  var numberOfChipsUsedTemp = 0;
  // Seven out arguments are passed by position. Six are doubles and one is an int, so only the int
  // slot is protected by the compiler against reordering.
  var result = TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccFetchEVM(_grpcSessionInfo, selectorString, timeout, out rmsEvmMeanTemp, out peakEvm80211_2016MaximumTemp, out peakEvm80211_2007MaximumTemp, out peakEvm80211_1999MaximumTemp, out frequencyErrorMeanTemp, out chipClockErrorMeanTemp, out numberOfChipsUsedTemp));
  rmsEvmMean = rmsEvmMeanTemp;
  peakEvm80211_2016Maximum = peakEvm80211_2016MaximumTemp;
  peakEvm80211_2007Maximum = peakEvm80211_2007MaximumTemp;
  peakEvm80211_1999Maximum = peakEvm80211_1999MaximumTemp;
  frequencyErrorMean = frequencyErrorMeanTemp;
  chipClockErrorMean = chipClockErrorMeanTemp;
  numberOfChipsUsed = numberOfChipsUsedTemp;
  return result;
 }
 [SecurityCritical]
 public int DsssModAccFetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean) 
 {
  // Three double impairment values are routed through temps because out parameters cannot be
  // captured by the lambda.
  var iqOriginOffsetMeanTemp = 0.0;
  var iqGainImbalanceMeanTemp = 0.0;
  var iqQuadratureErrorMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccFetchIQImpairments(_grpcSessionInfo, selectorString, timeout, out iqOriginOffsetMeanTemp, out iqGainImbalanceMeanTemp, out iqQuadratureErrorMeanTemp));
  iqOriginOffsetMean = iqOriginOffsetMeanTemp;
  iqGainImbalanceMean = iqGainImbalanceMeanTemp;
  iqQuadratureErrorMean = iqQuadratureErrorMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int DsssModAccFetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum) 
 {
  // Peak-power counterpart of the average-power fetch above, using the same segment order for its
  // four temps.
  var preamblePeakPowerMaximumTemp = 0.0;
  var headerPeakPowerMaximumTemp = 0.0;
  var dataPeakPowerMaximumTemp = 0.0;
  var ppduPeakPowerMaximumTemp = 0.0;
  // The positional order must match DSSSModAccFetchPeakPowers' parameters, just as with the
  // average powers.
  var result = TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccFetchPeakPowers(_grpcSessionInfo, selectorString, timeout, out preamblePeakPowerMaximumTemp, out headerPeakPowerMaximumTemp, out dataPeakPowerMaximumTemp, out ppduPeakPowerMaximumTemp));
  preamblePeakPowerMaximum = preamblePeakPowerMaximumTemp;
  headerPeakPowerMaximum = headerPeakPowerMaximumTemp;
  dataPeakPowerMaximum = dataPeakPowerMaximumTemp;
  ppduPeakPowerMaximum = ppduPeakPowerMaximumTemp;
  return result;
 }
 [SecurityCritical]
 public int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus) 
 {
  // The enum results are received as int temps because the gRPC method writes integer codes. They
  // are converted to enum types only after the call returns.
  var dataModulationFormatTemp = 0;
  var preambleTypeTemp = 0;
  var headerCrcStatusTemp = 0;
  var psduCrcStatusTemp = 0;
  var payloadLengthTemp = 0;
  var lockedClocksBitTemp = 0;
  // The temps are declared in a different order from the arguments. Binding is by name, so the
  // argument order here (format, length, preamble, locked clocks, header CRC, PSDU CRC) is what
  // must match the gRPC signature.
  var result = TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccFetchPPDUInformation(_grpcSessionInfo, selectorString, timeout, out dataModulationFormatTemp, out payloadLengthTemp, out preambleTypeTemp, out lockedClocksBitTemp, out headerCrcStatusTemp, out psduCrcStatusTemp));
  // An int-to-enum cast in C# does not validate. A code that matches no declared member, such as
  // one past the largest defined value, still passes through as an undefined enum value, which
  // callers may need to handle.
  dataModulationFormat = (RFmxWlanMXDsssModAccDataModulationFormat)dataModulationFormatTemp;
  preambleType = (RFmxWlanMXDsssModAccPreambleType)preambleTypeTemp;
  headerCrcStatus = (RFmxWlanMXDsssModAccPayloadHeaderCrcStatus)headerCrcStatusTemp;
  psduCrcStatus = (RFmxWlanMXDsssModAccPsduCrcStatus)psduCrcStatusTemp;
  // payloadLength and lockedClocksBit are plain ints and need no cast.
  payloadLength = payloadLengthTemp;
  lockedClocksBit = lockedClocksBitTemp;
  return result;
 }
 [SecurityCritical]
 public int PowerRampFetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean) 
 {
  // Rise and fall times are two doubles, copied out in the same order they are passed.
  var riseTimeMeanTemp = 0.0;
  var fallTimeMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.PowerRampFetchMeasurement(_grpcSessionInfo, selectorString, timeout, out riseTimeMeanTemp, out fallTimeMeanTemp));
  riseTimeMean = riseTimeMeanTemp;
  fallTimeMean = fallTimeMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean) 
 {
  // The three chain EVM values come back in the order overall, data, pilot, and the composite
  // fetch below uses the same layout.
  var chainRmsEvmMeanTemp = 0.0;
  var chainDataRmsEvmMeanTemp = 0.0;
  var chainPilotRmsEvmMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchChainRMSEVM(_grpcSessionInfo, selectorString, timeout, out chainRmsEvmMeanTemp, out chainDataRmsEvmMeanTemp, out chainPilotRmsEvmMeanTemp));
  chainRmsEvmMean = chainRmsEvmMeanTemp;
  chainDataRmsEvmMean = chainDataRmsEvmMeanTemp;
  chainPilotRmsEvmMean = chainPilotRmsEvmMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean) 
 {
  // This has the same three-value layout as the chain fetch, but calls
  // OFDMModAccFetchCompositeRMSEVM instead.
  var compositeRmsEvmMeanTemp = 0.0;
  var compositeDataRmsEvmMeanTemp = 0.0;
  var compositePilotRmsEvmMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchCompositeRMSEVM(_grpcSessionInfo, selectorString, timeout, out compositeRmsEvmMeanTemp, out compositeDataRmsEvmMeanTemp, out compositePilotRmsEvmMeanTemp));
  compositeRmsEvmMean = compositeRmsEvmMeanTemp;
  compositeDataRmsEvmMean = compositeDataRmsEvmMeanTemp;
  compositePilotRmsEvmMean = compositePilotRmsEvmMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchCrossPower(string selectorString, double timeout, out double crossPowerMean) 
 {
  // Single-value fetches still need a temp, because even one out parameter cannot be written from
  // inside the lambda.
  var crossPowerMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchCrossPower(_grpcSessionInfo, selectorString, timeout, out crossPowerMeanTemp));
  crossPowerMean = crossPowerMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean) 
 {
  // Same single-temp pattern, here for the data-portion average power.
  var dataAveragePowerMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchDataAveragePower(_grpcSessionInfo, selectorString, timeout, out dataAveragePowerMeanTemp));
  dataAveragePowerMean = dataAveragePowerMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum) 
 {
  // Same single-temp pattern, here for the data-portion peak power.
  var dataPeakPowerMaximumTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchDataPeakPower(_grpcSessionInfo, selectorString, timeout, out dataPeakPowerMaximumTemp));
  dataPeakPowerMaximum = dataPeakPowerMaximumTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent) 
 {
  // The CCDF 10 percent value and the mean below are fetched by separate calls, so each pays its
  // own round trip through TestForError.
  var frequencyErrorCcdf10PercentTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchFrequencyErrorCCDF10Percent(_grpcSessionInfo, selectorString, timeout, out frequencyErrorCcdf10PercentTemp));
  frequencyErrorCcdf10Percent = frequencyErrorCcdf10PercentTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean) 
 {
  // Same single-temp pattern as the CCDF fetch, calling the mean variant.
  var frequencyErrorMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchFrequencyErrorMean(_grpcSessionInfo, selectorString, timeout, out frequencyErrorMeanTemp));
  frequencyErrorMean = frequencyErrorMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType) 
 {
  // Like the DSSS enum results, the guard interval type arrives as an int and is cast without
  // range validation.
  var guardIntervalTypeTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchGuardIntervalType(_grpcSessionInfo, selectorString, timeout, out guardIntervalTypeTemp));
  guardIntervalType = (RFmxWlanMXOfdmGuardIntervalType)guardIntervalTypeTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize) 
 {
  // The LTF size code is cast the same way, so an undefined code yields an undefined
  // RFmxWlanMXOfdmLtfSize value.
  var ltfSizeTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchLTFSize(_grpcSessionInfo, selectorString, timeout, out ltfSizeTemp));
  ltfSize = (RFmxWlanMXOfdmLtfSize)ltfSizeTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean) 
 {
  // Five doubles are passed positionally. The relative origin offset comes first and the absolute
  // one fourth, and both are doubles, so an accidental swap would compile.
  var relativeIQOriginOffsetMeanTemp = 0.0;
  var iqGainImbalanceMeanTemp = 0.0;
  var iqQuadratureErrorMeanTemp = 0.0;
  var absoluteIQOriginOffsetMeanTemp = 0.0;
  var iqTimingSkewMeanTemp = 0.0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchIQImpairments(_grpcSessionInfo, selectorString, timeout, out relativeIQOriginOffsetMeanTemp, out iqGainImbalanceMeanTemp, out iqQuadratureErrorMeanTemp, out absoluteIQOriginOffsetMeanTemp, out iqTimingSkewMeanTemp));
  relativeIQOriginOffsetMean = relativeIQOriginOffsetMeanTemp;
  iqGainImbalanceMean = iqGainImbalanceMeanTemp;
  iqQuadratureErrorMean = iqQuadratureErrorMeanTemp;
  absoluteIQOriginOffsetMean = absoluteIQOriginOffsetMeanTemp;
  iqTimingSkewMean = iqTimingSkewMeanTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus) 
 {
  // The parity status is fetched as an int and cast to its enum after the call, with no check that
  // the code is a defined member.
  var lSigParityCheckStatusTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchLSIGParityCheckStatus(_grpcSessionInfo, selectorString, timeout, out lSigParityCheckStatusTemp));
  lSigParityCheckStatus = (RFmxWlanMXOfdmModAccLSigParityCheckStatus)lSigParityCheckStatusTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchMcsIndex(string selectorString, double timeout, out int mcsIndex) 
 {
  // The caller receives this 0 starting value if the call leaves the value unassigned, and by
  // value alone it cannot be told apart from a fetched 0.
  var mcsIndexTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchMCSIndex(_grpcSessionInfo, selectorString, timeout, out mcsIndexTemp));
  mcsIndex = mcsIndexTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols) 
 {
  // A symbol count is returned as a plain int without conversion.
  var numberOfHESigBSymbolsTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchNumberOfHESIGBSymbols(_grpcSessionInfo, selectorString, timeout, out numberOfHESigBSymbolsTemp));
  numberOfHESigBSymbols = numberOfHESigBSymbolsTemp;
  return result;
 }
 [SecurityCritical]
 public int OfdmModAccFetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams) 
 {
  // The stream count follows the same plain-int pattern and closes the set of fetch wrappers in
  // this class.
  var numberOfSpaceTimeStreamsTemp = 0;
  var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchNumberOfSpaceTimeStreams(_grpcSessionInfo, selectorString, timeout, out numberOfSpaceTimeStreamsTemp));
  numberOfSpaceTimeStreams = numberOfSpaceTimeStreamsTemp;
  return result;
 }
 }
}
