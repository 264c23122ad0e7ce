/*
 * Exposes each WLAN RPC as a static method that returns an int status and hands results back
 * through out scalars and ref arrays. Each wrapper gets one of two generated clients from the
 * session info's connection. It then builds a request from the session name and the arguments,
 * makes one synchronous call and copies the response fields out. Null string and array parameters
 * become empty values before they reach a protobuf message. ComplexSingle data is converted in
 * both directions by ToMessages and FromMessages. Status is handed back unchecked, so outputs are
 * filled from the response whatever it reports.
 */
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Grpc.NiRFmxWLAN;
using NationalInstruments.Grpc.NiRFmxWLANRestricted;
using NationalInstruments.RFmx.InstrGrpc.Internal;

namespace NationalInstruments.RFmx.WlanGrpc.Internal
{
    /// <summary>
    /// One method per WLAN call on a device server: it fills the request from the session info and
    /// the inputs, calls the RPC of the same name and copies the response's outputs. A driver error
    /// arrives as an RpcException, which the caller turns into the library's exception.
    /// </summary>
    internal static class RFmxWlanMXGrpcMethods
    {
        /// <summary>
        /// Turns ComplexSingle samples into protobuf complex messages, copying Real and Imaginary
        /// as floats with no scaling or narrowing. A null array becomes an empty sequence, so a
        /// caller with no samples sends an empty list instead of failing locally. The Select is
        /// lazy and runs once, when a request's collection initializer adds it to its repeated
        /// field. After that the request holds its own message copies, and later edits to the
        /// source array do not reach it.
        /// </summary>
        internal static IEnumerable<ComplexNumberF32> ToMessages(ComplexSingle[] values)
        {
            // Order is preserved: a two-sample array {(0.707, -0.707), (0, 1)} yields two
            // messages, first (0.707, -0.707), then (0, 1).
            return (values ?? new ComplexSingle[0]).Select(value => new ComplexNumberF32 { Real = value.Real, Imaginary = value.Imaginary });
        }

        /// <summary>
        /// Reverse of ToMessages, used for constellation fields in responses; it builds a new array
        /// of the same length and order. There is no null guard. A repeated field in a generated
        /// protobuf message is never null, and a list the server left empty arrives as an empty
        /// collection, so the result is then a zero-length array.
        /// </summary>
        internal static ComplexSingle[] FromMessages(IEnumerable<ComplexNumberF32> values)
        {
            // ToArray materialises the values at once, so the returned array does not depend on
            // the response object staying alive.
            return values.Select(value => new ComplexSingle(value.Real, value.Imaginary)).ToArray();
        }

        /// <summary>
        /// Looks up the main generated WLAN client from the connection kept in the session info.
        /// Each wrapper calls this per request instead of holding a client in a field, so the class
        /// itself keeps no state between calls.
        /// </summary>
        private static NiRFmxWLAN.NiRFmxWLANClient Client(RFmxInstrMXGrpcSessionInfo grpcSessionInfo)
        {
            return grpcSessionInfo.GrpcConnection.GetClient<NiRFmxWLAN.NiRFmxWLANClient>();
        }

        /// <summary>
        /// Same lookup for the second generated client type. Only ten wrappers go through it:
        /// ResetAttribute, AutoLevel, OfdmModAccClearNoiseCalibrationDatabase, both
        /// AnalyzeNWaveforms calls, GetChannelList, OfdmModAccValidateCalibrationData,
        /// ConfigureSelectedPortsMultiple, OfdmModAccFetchHELtfSize and
        /// OfdmModAccConfigureNReferenceWaveforms. Moving a call to the other client changes which
        /// generated service receives it.
        /// </summary>
        private static NiRFmxWLANRestricted.NiRFmxWLANRestrictedClient RestrictedClient(RFmxInstrMXGrpcSessionInfo grpcSessionInfo)
        {
            return grpcSessionInfo.GrpcConnection.GetClient<NiRFmxWLANRestricted.NiRFmxWLANRestrictedClient>();
        }

        /// <summary>
        /// Creates a named signal configuration under this session. A null signalName is sent as an
        /// empty string because generated protobuf string setters reject null, so null and "" reach
        /// the server as the same request.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string signalName)
        {
            // Every request in this class names its target through the Instrument field, set from
            // grpcSessionInfo.SessionName; no other session state travels with a call.
            var response = Client(grpcSessionInfo).CreateSignalConfiguration(new CreateSignalConfigurationRequest { Instrument = grpcSessionInfo.SessionName, SignalName = signalName ?? string.Empty });
            // Status is returned as received; nothing in this class compares it with zero or
            // raises on it.
            return response.Status;
        }

        /// <summary>
        /// Deletes a signal configuration by name; as with creation, a null name goes over as ""
        /// and only Status comes back.
        /// </summary>
        internal static int DeleteSignalConfiguration(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string signalName)
        {
            var response = Client(grpcSessionInfo).DeleteSignalConfiguration(new DeleteSignalConfigurationRequest { Instrument = grpcSessionInfo.SessionName, SignalName = signalName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Copies one signal configuration to a new name. The two names are coalesced separately,
        /// so a null oldSignalName sends "" as the source while newSignalName goes as given. Both
        /// are plain strings, so swapping the arguments would compile and be sent unchanged.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string oldSignalName, string newSignalName)
        {
            var response = Client(grpcSessionInfo).CloneSignalConfiguration(new CloneSignalConfigurationRequest { Instrument = grpcSessionInfo.SessionName, OldSignalName = oldSignalName ?? string.Empty, NewSignalName = newSignalName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Reads a string attribute addressed by selector string and attribute ID. attrVal is
        /// assigned even when Status reports a failure. Proto3 strings default to empty, so in that
        /// case the out value is "" and never null.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, out string attrVal)
        {
            var response = Client(grpcSessionInfo).GetAttributeString(new GetAttributeStringRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID });
            // Copying before returning Status means the out parameter is always assigned when the
            // method returns normally; if the RPC throws, the method never returns and neither is
            // set.
            attrVal = response.AttrVal;
            return response.Status;
        }

        /// <summary>
        /// Double attribute read. The value crosses as a protobuf double, so all 64 bits survive
        /// the trip and a value such as 5.18e9 is not rounded in transit.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, out double attrVal)
        {
            var response = Client(grpcSessionInfo).GetAttributeF64(new GetAttributeF64Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID });
            attrVal = response.AttrVal;
            return response.Status;
        }

        /// <summary>
        /// 32-bit integer attribute read. Enum-like attributes also come back through this int, and
        /// no mapping to an enum happens here.
        /// </summary>
        internal static int GetAttributeI32(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, out int attrVal)
        {
            var response = Client(grpcSessionInfo).GetAttributeI32(new GetAttributeI32Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID });
            attrVal = response.AttrVal;
            return response.Status;
        }

        /// <summary>
        /// 64-bit variant. Values beyond int range, such as 3,000,000,000, fit in this out long but
        /// could not be returned through GetAttributeI32's out int.
        /// </summary>
        internal static int GetAttributeI64(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, out long attrVal)
        {
            var response = Client(grpcSessionInfo).GetAttributeI64(new GetAttributeI64Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID });
            attrVal = response.AttrVal;
            return response.Status;
        }

        /// <summary>
        /// Writes a string attribute. selectorString and attrVal are both coalesced, so a null
        /// attrVal sets the attribute to the empty string rather than leaving it untouched.
        /// </summary>
        internal static int SetAttributeString(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, string attrVal)
        {
            var response = Client(grpcSessionInfo).SetAttributeString(new SetAttributeStringRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID, AttrVal = attrVal ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Writes a double attribute. No range check happens on this side; the value is forwarded
        /// as given, and only Status or an RpcException reports a rejection.
        /// </summary>
        internal static int SetAttributeF64(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, double attrVal)
        {
            var response = Client(grpcSessionInfo).SetAttributeF64(new SetAttributeF64Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Writes a 32-bit integer attribute, which also carries enum-like settings as raw numeric
        /// codes; the caller supplies the number itself.
        /// </summary>
        internal static int SetAttributeI32(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, int attrVal)
        {
            var response = Client(grpcSessionInfo).SetAttributeI32(new SetAttributeI32Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Writes a 64-bit integer attribute. Values that need more than 32 bits must come through
        /// here, since SetAttributeI32 takes an int.
        /// </summary>
        internal static int SetAttributeI64(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeID, long attrVal)
        {
            var response = Client(grpcSessionInfo).SetAttributeI64(new SetAttributeI64Request { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeId = attributeID, AttrVal = attrVal });
            return response.Status;
        }

        /// <summary>
        /// Reads the session's pending error as a code plus a description. Three results come back:
        /// errorCode and errorDescription from their own response fields, and the return value from
        /// the Status of the GetError call itself. These are separate fields and need not agree, so
        /// a zero return says nothing about errorCode.
        /// </summary>
        internal static int GetError(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, out int errorCode, out string errorDescription)
        {
            // No selector string is part of this request, so the query covers the session as a
            // whole.
            var response = Client(grpcSessionInfo).GetError(new GetErrorRequest { Instrument = grpcSessionInfo.SessionName });
            errorCode = response.ErrorCode;
            errorDescription = response.ErrorDescription;
            return response.Status;
        }

        /// <summary>
        /// Turns a given error code into text on the server side, so the description comes from the
        /// server and not from any local table; the request carries only the session name and the
        /// code.
        /// </summary>
        internal static int GetErrorString(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, int errorCode, out string errorDescription)
        {
            var response = Client(grpcSessionInfo).GetErrorString(new GetErrorStringRequest { Instrument = grpcSessionInfo.SessionName, ErrorCode = errorCode });
            errorDescription = response.ErrorDescription;
            return response.Status;
        }

        /// <summary>
        /// Sends a reference waveform for OFDM modulation accuracy as start time, sample spacing
        /// and samples. The ComplexSingle array passes through ToMessages, so a null array sends
        /// zero samples; whether that is accepted is up to the server. Example: deltaTime = 40e-9
        /// describes samples 40 ns apart, a 25 MS/s rate.
        /// </summary>
        internal static int OFDMModAccCfg1ReferenceWaveform(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double startTime, double deltaTime, ComplexSingle[] data)
        {
            // Data is a generated repeated field with no setter, so it is filled through the
            // collection-initializer Add form. That Add would throw on a null sequence, which
            // ToMessages never returns.
            var response = Client(grpcSessionInfo).OFDMModAccCfg1ReferenceWaveform(new OFDMModAccCfg1ReferenceWaveformRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, StartTime = startTime, DeltaTime = deltaTime, Data = { ToMessages(data) } });
            return response.Status;
        }

        /// <summary>
        /// Runs OFDM auto-level with the given timeout. No deadline or other call options are
        /// passed on the gRPC call, so the timeout exists only as a request field.
        /// </summary>
        internal static int OFDMModAccAutoLevel(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout)
        {
            var response = Client(grpcSessionInfo).OFDMModAccAutoLevel(new OFDMModAccAutoLevelRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            return response.Status;
        }

        /// <summary>
        /// Has the server load a reference waveform from a TDMS file. Only the path string is sent,
        /// never the file contents, so the file must be reachable from wherever the server runs.
        /// waveformIndex is forwarded unchanged.
        /// </summary>
        internal static int OFDMModAccLoad1ReferenceWaveformFromTDMSFile(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string waveformFilePath, int waveformIndex)
        {
            var response = Client(grpcSessionInfo).OFDMModAccLoad1ReferenceWaveformFromTDMSFile(new OFDMModAccLoad1ReferenceWaveformFromTDMSFileRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, WaveformFilePath = waveformFilePath ?? string.Empty, WaveformIndex = waveformIndex });
            return response.Status;
        }

        /// <summary>
        /// Starts OFDM noise calibration. sharedLOConnection is a real bool on the wire, unlike the
        /// int-coded enable settings in the Cfg methods further down.
        /// </summary>
        internal static int OFDMModAccNoiseCalibrate(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, bool sharedLOConnection)
        {
            var response = Client(grpcSessionInfo).OFDMModAccNoiseCalibrate(new OFDMModAccNoiseCalibrateRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, SharedLoConnection = sharedLOConnection });
            return response.Status;
        }

        /// <summary>
        /// Aborts measurements for the selector. A null selector is sent as "", exactly as an
        /// explicit empty selector would be.
        /// </summary>
        internal static int AbortMeasurements(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).AbortMeasurements(new AbortMeasurementsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Analyzes an IQ record already in memory instead of acquiring one. Timing travels in t0
        /// and dt apart from the samples, so a caller holding a waveform object must split it
        /// first. With dt = 40e-9, 4096 samples span 4096 × 40 ns = 163.84 µs. reset and reserved
        /// are forwarded verbatim.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double t0, double dt, ComplexSingle[] rawData, bool reset, long reserved)
        {
            // Three strings reach this request: SessionName as is, and selectorString and
            // resultName each coalesced to "" when null.
            var response = Client(grpcSessionInfo).AnalyzeIQ1Waveform(new AnalyzeIQ1WaveformRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, T0 = t0, Dt = dt, RawData = { ToMessages(rawData) }, Reset = reset, Reserved = reserved });
            return response.Status;
        }

        /// <summary>
        /// Spectrum counterpart of AnalyzeIQ1Waveform: float values plus a start frequency and
        /// increment. rawData is a float[] added straight to the repeated field, so it needs no
        /// ToMessages step, only the null-to-empty fallback.
        /// </summary>
        internal static int AnalyzeSpectrum1Waveform(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] rawData, bool reset, long reserved)
        {
            var response = Client(grpcSessionInfo).AnalyzeSpectrum1Waveform(new AnalyzeSpectrum1WaveformRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, StartFrequency = startFrequency, FrequencyIncrement = frequencyIncrement, RawData = { rawData ?? new float[0] }, Reset = reset, Reserved = reserved });
            return response.Status;
        }

        /// <summary>
        /// Asks the server to detect signal settings within the timeout. As with the other
        /// timeout-taking calls, the timeout is a request field and the call itself carries no
        /// deadline.
        /// </summary>
        internal static int AutoDetectSignal(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout)
        {
            var response = Client(grpcSessionInfo).AutoDetectSignal(new AutoDetectSignalRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            return response.Status;
        }

        /// <summary>
        /// One poll of measurement state: isDone is copied from a single response. Nothing here
        /// loops or sleeps, so any waiting on completion is done by the caller.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, out bool isDone)
        {
            var response = Client(grpcSessionInfo).CheckMeasurementStatus(new CheckMeasurementStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            isDone = response.IsDone;
            return response.Status;
        }

        /// <summary>
        /// The request carries only the session name and selector, with no result-name field. Which
        /// results are cleared is decided by the selector string alone.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).ClearAllNamedResults(new ClearAllNamedResultsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Same request shape as ClearAllNamedResults. Because there is no separate result-name
        /// field, the selector string is the only place a result can be named.
        /// </summary>
        internal static int ClearNamedResult(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).ClearNamedResult(new ClearNamedResultRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Commits configuration for the selector. Like the other setter-style wrappers, it returns
        /// only Status and hands back no configured values.
        /// </summary>
        internal static int Commit(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).Commit(new CommitRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Configures a digital edge trigger. The edge is a raw int code, the source a string
        /// coalesced to "", the delay a double and the enable flag a bool. Arguments go
        /// positionally in that order: source, edge, delay, enable.
        /// </summary>
        internal static int CfgDigitalEdgeTrigger(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            var response = Client(grpcSessionInfo).CfgDigitalEdgeTrigger(new CfgDigitalEdgeTriggerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, DigitalEdgeTriggerSource = digitalEdgeTriggerSource ?? string.Empty, DigitalEdgeTriggerEdge = digitalEdgeTriggerEdge, TriggerDelay = triggerDelay, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// Configures an IQ power edge trigger through ten request fields. Slope, quiet-time mode
        /// and level type are int codes forwarded without mapping. Several neighbours share a type,
        /// for example triggerDelay and triggerMinimumQuietTimeDuration are both doubles, so a
        /// swapped argument would compile and be sent as given.
        /// </summary>
        internal static int CfgIQPowerEdgeTrigger(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            var response = Client(grpcSessionInfo).CfgIQPowerEdgeTrigger(new CfgIQPowerEdgeTriggerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, IqPowerEdgeTriggerSource = iqPowerEdgeTriggerSource ?? string.Empty, IqPowerEdgeTriggerSlope = iqPowerEdgeTriggerSlope, IqPowerEdgeTriggerLevel = iqPowerEdgeTriggerLevel, TriggerDelay = triggerDelay, TriggerMinimumQuietTimeMode = triggerMinimumQuietTimeMode, TriggerMinimumQuietTimeDuration = triggerMinimumQuietTimeDuration, IqPowerEdgeTriggerLevelType = iqPowerEdgeTriggerLevelType, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// Software edge trigger setup sends only a delay and the enable flag.
        /// SendSoftwareEdgeTrigger, further down, is a separate call that takes no selector.
        /// </summary>
        internal static int CfgSoftwareEdgeTrigger(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double triggerDelay, bool enableTrigger)
        {
            var response = Client(grpcSessionInfo).CfgSoftwareEdgeTrigger(new CfgSoftwareEdgeTriggerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, TriggerDelay = triggerDelay, EnableTrigger = enableTrigger });
            return response.Status;
        }

        /// <summary>
        /// Disables triggering for the selector. Only the selector is sent; no trigger parameters
        /// are cleared on this side.
        /// </summary>
        internal static int DisableTrigger(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).DisableTrigger(new DisableTriggerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// resultName is coalesced like the selector, so null and an empty name produce identical
        /// requests.
        /// </summary>
        internal static int Initiate(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName)
        {
            var response = Client(grpcSessionInfo).Initiate(new InitiateRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Resets the selected configuration to defaults on the server. This class caches no
        /// configuration, so there is nothing local to clear afterwards.
        /// </summary>
        internal static int ResetToDefault(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString)
        {
            var response = Client(grpcSessionInfo).ResetToDefault(new ResetToDefaultRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// Chooses which measurements run. measurement is a plain int on the wire, so an OR of
        /// several flags arrives as one number (bits 1 and 4 together give 5), and nothing here
        /// checks which bits are set. enableAllTraces is a real bool.
        /// </summary>
        internal static int SelectMeasurements(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int measurement, bool enableAllTraces)
        {
            var response = Client(grpcSessionInfo).SelectMeasurements(new SelectMeasurementsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Measurement = measurement, EnableAllTraces = enableAllTraces });
            return response.Status;
        }

        /// <summary>
        /// Waits on the server for the selected measurement, bounded by the timeout field. The stub
        /// call is synchronous, so the calling thread is blocked for the whole wait.
        /// </summary>
        internal static int WaitForMeasurementComplete(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout)
        {
            var response = Client(grpcSessionInfo).WaitForMeasurementComplete(new WaitForMeasurementCompleteRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            return response.Status;
        }

        /// <summary>
        /// Detects signal settings from an IQ record the caller supplies instead of an acquisition.
        /// Samples pass through ToMessages and timing through t0 and dt. The layout matches
        /// AnalyzeIQ1Waveform without the result name, reset and reserved fields.
        /// </summary>
        internal static int AutoDetectSignalAnalysisOnly(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double t0, double dt, ComplexSingle[] rawData)
        {
            var response = Client(grpcSessionInfo).AutoDetectSignalAnalysisOnly(new AutoDetectSignalAnalysisOnlyRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, T0 = t0, Dt = dt, RawData = { ToMessages(rawData) } });
            return response.Status;
        }

        /// <summary>
        /// Analyzes an IQ record and returns averagingDone from the response. The flag is reported
        /// per call and the class keeps no record count, so any loop over several records lives in
        /// the caller.
        /// </summary>
        internal static int AnalyzeIQ(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double t0, double dt, ComplexSingle[] rawData, bool reset, out bool averagingDone)
        {
            var response = Client(grpcSessionInfo).AnalyzeIQ(new AnalyzeIQRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, T0 = t0, Dt = dt, RawData = { ToMessages(rawData) }, Reset = reset });
            averagingDone = response.AveragingDone;
            return response.Status;
        }

        /// <summary>
        /// Spectrum form of AnalyzeIQ, also returning averagingDone. Its first timing value is sent
        /// in a field named T0, next to FrequencyIncrement, where AnalyzeSpectrum1Waveform uses
        /// StartFrequency. Both are doubles, so argument order must be kept by hand.
        /// </summary>
        internal static int AnalyzeSpectrum(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double t0, double frequencyIncrement, float[] rawData, bool reset, out bool averagingDone)
        {
            var response = Client(grpcSessionInfo).AnalyzeSpectrum(new AnalyzeSpectrumRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, T0 = t0, FrequencyIncrement = frequencyIncrement, RawData = { rawData ?? new float[0] }, Reset = reset });
            averagingDone = response.AveragingDone;
            return response.Status;
        }

        /// <summary>
        /// Configures TXP averaging. averagingEnabled is an int rather than a bool, so the caller
        /// passes the numeric code. averagingCount is forwarded unchecked, zero and negative values
        /// included.
        /// </summary>
        internal static int TXPCfgAveraging(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            var response = Client(grpcSessionInfo).TXPCfgAveraging(new TXPCfgAveragingRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount });
            return response.Status;
        }

        /// <summary>
        /// burstDetectionEnabled is int-coded like the other enable settings; it goes alone with
        /// the selector.
        /// </summary>
        internal static int TXPCfgBurstDetectionEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int burstDetectionEnabled)
        {
            var response = Client(grpcSessionInfo).TXPCfgBurstDetectionEnabled(new TXPCfgBurstDetectionEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, BurstDetectionEnabled = burstDetectionEnabled });
            return response.Status;
        }

        /// <summary>
        /// Sends the maximum TXP measurement interval as a double, forwarded without a range check.
        /// </summary>
        internal static int TXPCfgMaximumMeasurementInterval(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double maximumMeasurementInterval)
        {
            var response = Client(grpcSessionInfo).TXPCfgMaximumMeasurementInterval(new TXPCfgMaximumMeasurementIntervalRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MaximumMeasurementInterval = maximumMeasurementInterval });
            return response.Status;
        }

        /// <summary>
        /// Sets the DSSS acquisition length as an int mode plus a double length. Both travel in one
        /// request, so the server receives them together rather than in two attribute writes.
        /// </summary>
        internal static int DSSSModAccCfgAcquisitionLength(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgAcquisitionLength(new DSSSModAccCfgAcquisitionLengthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AcquisitionLengthMode = acquisitionLengthMode, AcquisitionLength = acquisitionLength });
            return response.Status;
        }

        /// <summary>
        /// Same two-int shape as TXPCfgAveraging; only the RPC differs, and the selector decides
        /// which signal's settings change.
        /// </summary>
        internal static int DSSSModAccCfgAveraging(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgAveraging(new DSSSModAccCfgAveragingRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount });
            return response.Status;
        }

        /// <summary>
        /// The EVM unit is an int code. DSSSModAccFetchEVM returns bare doubles with no unit field,
        /// so the unit set here is the only record of what those numbers are in.
        /// </summary>
        internal static int DSSSModAccCfgEVMUnit(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int evmUnit)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgEVMUnit(new DSSSModAccCfgEVMUnitRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, EvmUnit = evmUnit });
            return response.Status;
        }

        /// <summary>
        /// measurementOffset and maximumMeasurementLength are both ints in request-field order; a
        /// swap would compile and be sent unchanged.
        /// </summary>
        internal static int DSSSModAccCfgMeasurementLength(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgMeasurementLength(new DSSSModAccCfgMeasurementLengthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MeasurementOffset = measurementOffset, MaximumMeasurementLength = maximumMeasurementLength });
            return response.Status;
        }

        /// <summary>
        /// Sends custom gate start and stop times as two parallel double lists. Each array is
        /// null-checked on its own, so a null stopTime beside a three-element startTime sends 3
        /// starts and 0 stops. Nothing here makes the lengths match.
        /// </summary>
        internal static int DSSSModAccCfgPowerMeasurementCustomGateArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double[] startTime, double[] stopTime)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgPowerMeasurementCustomGateArray(new DSSSModAccCfgPowerMeasurementCustomGateArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, StartTime = { startTime ?? new double[0] }, StopTime = { stopTime ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// Power measurement enable, int-coded and sent alone with the selector.
        /// </summary>
        internal static int DSSSModAccCfgPowerMeasurementEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int powerMeasurementEnabled)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgPowerMeasurementEnabled(new DSSSModAccCfgPowerMeasurementEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, PowerMeasurementEnabled = powerMeasurementEnabled });
            return response.Status;
        }

        /// <summary>
        /// Sets the custom gate count. This count and the gate arrays from
        /// DSSSModAccCfgPowerMeasurementCustomGateArray are separate requests, so the two are not
        /// compared here.
        /// </summary>
        internal static int DSSSModAccCfgPowerMeasurementNumberOfCustomGates(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int numberOfCustomGates)
        {
            var response = Client(grpcSessionInfo).DSSSModAccCfgPowerMeasurementNumberOfCustomGates(new DSSSModAccCfgPowerMeasurementNumberOfCustomGatesRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, NumberOfCustomGates = numberOfCustomGates });
            return response.Status;
        }

        /// <summary>
        /// Unlike the DSSS and OFDM acquisition-length setters, this takes no mode argument; only
        /// the length double is sent.
        /// </summary>
        internal static int PowerRampCfgAcquisitionLength(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double acquisitionLength)
        {
            var response = Client(grpcSessionInfo).PowerRampCfgAcquisitionLength(new PowerRampCfgAcquisitionLengthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AcquisitionLength = acquisitionLength });
            return response.Status;
        }

        /// <summary>
        /// Power ramp averaging uses the same enable-code and count pair as the other averaging
        /// setters.
        /// </summary>
        internal static int PowerRampCfgAveraging(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            var response = Client(grpcSessionInfo).PowerRampCfgAveraging(new PowerRampCfgAveragingRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount });
            return response.Status;
        }

        /// <summary>
        /// OFDM acquisition length uses the same int mode and double length fields as the DSSS form
        /// but goes to the OFDM RPC.
        /// </summary>
        internal static int OFDMModAccCfgAcquisitionLength(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgAcquisitionLength(new OFDMModAccCfgAcquisitionLengthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AcquisitionLengthMode = acquisitionLengthMode, AcquisitionLength = acquisitionLength });
            return response.Status;
        }

        /// <summary>
        /// Amplitude tracking enable, sent as an int code.
        /// </summary>
        internal static int OFDMModAccCfgAmplitudeTrackingEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int amplitudeTrackingEnabled)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgAmplitudeTrackingEnabled(new OFDMModAccCfgAmplitudeTrackingEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AmplitudeTrackingEnabled = amplitudeTrackingEnabled });
            return response.Status;
        }

        /// <summary>
        /// OFDM averaging. A count of 10 travels as the int 10, with no check against the enable
        /// code sent beside it.
        /// </summary>
        internal static int OFDMModAccCfgAveraging(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgAveraging(new OFDMModAccCfgAveragingRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount });
            return response.Status;
        }

        /// <summary>
        /// Channel estimation type as a raw int code; nothing in this file defines what the numbers
        /// mean.
        /// </summary>
        internal static int OFDMModAccCfgChannelEstimationType(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int channelEstimationType)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgChannelEstimationType(new OFDMModAccCfgChannelEstimationTypeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ChannelEstimationType = channelEstimationType });
            return response.Status;
        }

        /// <summary>
        /// Common clock source enable, int-coded, sent alone with the selector.
        /// </summary>
        internal static int OFDMModAccCfgCommonClockSourceEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int commonClockSourceEnabled)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgCommonClockSourceEnabled(new OFDMModAccCfgCommonClockSourceEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, CommonClockSourceEnabled = commonClockSourceEnabled });
            return response.Status;
        }

        /// <summary>
        /// OFDMModAccFetchCompositeRMSEVM and the other EVM fetches return bare doubles, so the
        /// unit code set here is the only record of their unit.
        /// </summary>
        internal static int OFDMModAccCfgEVMUnit(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int evmUnit)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgEVMUnit(new OFDMModAccCfgEVMUnitRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, EvmUnit = evmUnit });
            return response.Status;
        }

        /// <summary>
        /// Frequency error estimation method, forwarded as a raw int.
        /// </summary>
        internal static int OFDMModAccCfgFrequencyErrorEstimationMethod(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int frequencyErrorEstimationMethod)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgFrequencyErrorEstimationMethod(new OFDMModAccCfgFrequencyErrorEstimationMethodRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, FrequencyErrorEstimationMethod = frequencyErrorEstimationMethod });
            return response.Status;
        }

        /// <summary>
        /// OFDM measurement offset and maximum length as two ints, the same shape as the DSSS form.
        /// </summary>
        internal static int OFDMModAccCfgMeasurementLength(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgMeasurementLength(new OFDMModAccCfgMeasurementLengthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MeasurementOffset = measurementOffset, MaximumMeasurementLength = maximumMeasurementLength });
            return response.Status;
        }

        /// <summary>
        /// Measurement mode as an int code. This side does not check whether a measurement is
        /// running when the mode changes.
        /// </summary>
        internal static int OFDMModAccCfgMeasurementMode(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int measurementMode)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgMeasurementMode(new OFDMModAccCfgMeasurementModeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MeasurementMode = measurementMode });
            return response.Status;
        }

        /// <summary>
        /// Noise compensation enable code. OFDMModAccNoiseCalibrate is a separate request, and this
        /// setter does not start it.
        /// </summary>
        internal static int OFDMModAccCfgNoiseCompensationEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int noiseCompensationEnabled)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgNoiseCompensationEnabled(new OFDMModAccCfgNoiseCompensationEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, NoiseCompensationEnabled = noiseCompensationEnabled });
            return response.Status;
        }

        /// <summary>
        /// Sends the enable code and the margin double in one request. Both fields are always
        /// filled, so the margin is sent even when the enable code switches the feature off.
        /// </summary>
        internal static int OFDMModAccCfgOptimizeDynamicRangeForEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgOptimizeDynamicRangeForEVM(new OFDMModAccCfgOptimizeDynamicRangeForEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, OptimizeDynamicRangeForEvmEnabled = optimizeDynamicRangeForEvmEnabled, OptimizeDynamicRangeForEvmMargin = optimizeDynamicRangeForEvmMargin });
            return response.Status;
        }

        /// <summary>
        /// Phase tracking enable, int-coded like the amplitude tracking setting above.
        /// </summary>
        internal static int OFDMModAccCfgPhaseTrackingEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int phaseTrackingEnabled)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgPhaseTrackingEnabled(new OFDMModAccCfgPhaseTrackingEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, PhaseTrackingEnabled = phaseTrackingEnabled });
            return response.Status;
        }

        /// <summary>
        /// Symbol clock error correction enable, int-coded, sent alone with the selector.
        /// </summary>
        internal static int OFDMModAccCfgSymbolClockErrorCorrectionEnabled(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int symbolClockErrorCorrectionEnabled)
        {
            var response = Client(grpcSessionInfo).OFDMModAccCfgSymbolClockErrorCorrectionEnabled(new OFDMModAccCfgSymbolClockErrorCorrectionEnabledRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, SymbolClockErrorCorrectionEnabled = symbolClockErrorCorrectionEnabled });
            return response.Status;
        }

        /// <summary>
        /// SEM averaging takes three ints in order: enable code, count and type code. All three are
        /// always sent.
        /// </summary>
        internal static int SEMCfgAveraging(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var response = Client(grpcSessionInfo).SEMCfgAveraging(new SEMCfgAveragingRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AveragingEnabled = averagingEnabled, AveragingCount = averagingCount, AveragingType = averagingType });
            return response.Status;
        }

        /// <summary>
        /// Mask type as an int code, forwarded unchanged.
        /// </summary>
        internal static int SEMCfgMaskType(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int maskType)
        {
            var response = Client(grpcSessionInfo).SEMCfgMaskType(new SEMCfgMaskTypeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MaskType = maskType });
            return response.Status;
        }

        /// <summary>
        /// Number of SEM offsets. The offset arrays are set by separate requests,
        /// SEMCfgOffsetFrequencyArray and SEMCfgOffsetRelativeLimitArray, with no length check
        /// against this count here.
        /// </summary>
        internal static int SEMCfgNumberOfOffsets(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int numberOfOffsets)
        {
            var response = Client(grpcSessionInfo).SEMCfgNumberOfOffsets(new SEMCfgNumberOfOffsetsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, NumberOfOffsets = numberOfOffsets });
            return response.Status;
        }

        /// <summary>
        /// Sends three parallel lists: start frequencies, stop frequencies and sideband codes. Each
        /// is coalesced on its own, so a null sideband array next to two frequency pairs sends 2, 2
        /// and 0 elements.
        /// </summary>
        internal static int SEMCfgOffsetFrequencyArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband)
        {
            var response = Client(grpcSessionInfo).SEMCfgOffsetFrequencyArray(new SEMCfgOffsetFrequencyArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, OffsetStartFrequency = { offsetStartFrequency ?? new double[0] }, OffsetStopFrequency = { offsetStopFrequency ?? new double[0] }, OffsetSideband = { offsetSideband ?? new int[0] } });
            return response.Status;
        }

        /// <summary>
        /// Relative limit start and stop lists, each null-checked alone; their lengths go as given.
        /// </summary>
        internal static int SEMCfgOffsetRelativeLimitArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double[] relativeLimitStart, double[] relativeLimitStop)
        {
            var response = Client(grpcSessionInfo).SEMCfgOffsetRelativeLimitArray(new SEMCfgOffsetRelativeLimitArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, RelativeLimitStart = { relativeLimitStart ?? new double[0] }, RelativeLimitStop = { relativeLimitStop ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// spanAuto is an int code and span a double. Both fields are always filled, so span
        /// reaches the server even when the auto code is set.
        /// </summary>
        internal static int SEMCfgSpan(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int spanAuto, double span)
        {
            var response = Client(grpcSessionInfo).SEMCfgSpan(new SEMCfgSpanRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, SpanAuto = spanAuto, Span = span });
            return response.Status;
        }

        /// <summary>
        /// Same pairing for sweep time: an int auto code plus a double interval, both always sent.
        /// </summary>
        internal static int SEMCfgSweepTime(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var response = Client(grpcSessionInfo).SEMCfgSweepTime(new SEMCfgSweepTimeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, SweepTimeAuto = sweepTimeAuto, SweepTimeInterval = sweepTimeInterval });
            return response.Status;
        }

        /// <summary>
        /// Channel bandwidth as a double in the caller's units; 20e6, for instance, goes over as
        /// exactly 20e6.
        /// </summary>
        internal static int CfgChannelBandwidth(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double channelBandwidth)
        {
            var response = Client(grpcSessionInfo).CfgChannelBandwidth(new CfgChannelBandwidthRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ChannelBandwidth = channelBandwidth });
            return response.Status;
        }

        /// <summary>
        /// External attenuation as a double, with no sign or range check on this side.
        /// </summary>
        internal static int CfgExternalAttenuation(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double externalAttenuation)
        {
            var response = Client(grpcSessionInfo).CfgExternalAttenuation(new CfgExternalAttenuationRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ExternalAttenuation = externalAttenuation });
            return response.Status;
        }

        /// <summary>
        /// Sends a list of center frequencies, with null becoming an empty list. A one-element
        /// array {5.18e9} carries the same number CfgFrequency sends as a scalar, but through a
        /// different RPC and field.
        /// </summary>
        internal static int CfgFrequencyArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double[] centerFrequency)
        {
            var response = Client(grpcSessionInfo).CfgFrequencyArray(new CfgFrequencyArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, CenterFrequency = { centerFrequency ?? new double[0] } });
            return response.Status;
        }

        /// <summary>
        /// Scalar center frequency; 5.18e9 travels as a protobuf double with no rounding.
        /// </summary>
        internal static int CfgFrequency(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double centerFrequency)
        {
            var response = Client(grpcSessionInfo).CfgFrequency(new CfgFrequencyRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, CenterFrequency = centerFrequency });
            return response.Status;
        }

        /// <summary>
        /// Both counts go in one request, so segments and receive chains reach the server together
        /// and never as two partial updates.
        /// </summary>
        internal static int CfgNumberOfFrequencySegmentsAndReceiveChains(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            var response = Client(grpcSessionInfo).CfgNumberOfFrequencySegmentsAndReceiveChains(new CfgNumberOfFrequencySegmentsAndReceiveChainsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, NumberOfFrequencySegments = numberOfFrequencySegments, NumberOfReceiveChains = numberOfReceiveChains });
            return response.Status;
        }

        /// <summary>
        /// Reference level units as an int code. CfgReferenceLevel sends the level as a bare double
        /// with no unit field.
        /// </summary>
        internal static int CfgReferenceLevelUnits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int referenceLevelUnits)
        {
            var response = Client(grpcSessionInfo).CfgReferenceLevelUnits(new CfgReferenceLevelUnitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ReferenceLevelUnits = referenceLevelUnits });
            return response.Status;
        }

        /// <summary>
        /// Reference level double. A value of 0 is a normal input; proto3 leaves default-valued
        /// scalars off the wire, but the server reads the same 0 back.
        /// </summary>
        internal static int CfgReferenceLevel(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double referenceLevel)
        {
            var response = Client(grpcSessionInfo).CfgReferenceLevel(new CfgReferenceLevelRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ReferenceLevel = referenceLevel });
            return response.Status;
        }

        /// <summary>
        /// Standard as an int code; this class has no mapping from names to codes.
        /// </summary>
        internal static int CfgStandard(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int standard)
        {
            var response = Client(grpcSessionInfo).CfgStandard(new CfgStandardRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Standard = standard });
            return response.Status;
        }

        /// <summary>
        /// Fetches TXP average and peak power, with the server waiting up to timeout. Both outputs
        /// are copied even when Status reports a failure. Any field the server left out reads as 0,
        /// the proto3 default.
        /// </summary>
        internal static int TXPFetchMeasurement(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).TXPFetchMeasurement(new TXPFetchMeasurementRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            averagePowerMean = response.AveragePowerMean;
            peakPowerMaximum = response.PeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Four DSSS average powers come from one response. The parameter order (preamble, header,
        /// data, PPDU) is paired by name with the response fields, so reordering parameters means
        /// reordering the assignments too.
        /// </summary>
        internal static int DSSSModAccFetchAveragePowers(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchAveragePowers(new DSSSModAccFetchAveragePowersRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            preambleAveragePowerMean = response.PreambleAveragePowerMean;
            headerAveragePowerMean = response.HeaderAveragePowerMean;
            dataAveragePowerMean = response.DataAveragePowerMean;
            ppduAveragePowerMean = response.PpduAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// Returns DSSS RMS EVM, three peak EVM figures, frequency and chip clock error, and the
        /// chip count. The generated property names drop the underscores: peakEvm80211_2016Maximum
        /// reads PeakEvm802112016Maximum. Renaming a field in the proto would show up here as a
        /// compile error.
        /// </summary>
        internal static int DSSSModAccFetchEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchEVM(new DSSSModAccFetchEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            rmsEvmMean = response.RmsEvmMean;
            peakEvm80211_2016Maximum = response.PeakEvm802112016Maximum;
            peakEvm80211_2007Maximum = response.PeakEvm802112007Maximum;
            peakEvm80211_1999Maximum = response.PeakEvm802111999Maximum;
            frequencyErrorMean = response.FrequencyErrorMean;
            chipClockErrorMean = response.ChipClockErrorMean;
            numberOfChipsUsed = response.NumberOfChipsUsed;
            return response.Status;
        }

        /// <summary>
        /// Three DSSS IQ impairment means, each copied from its own response field in parameter
        /// order.
        /// </summary>
        internal static int DSSSModAccFetchIQImpairments(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchIQImpairments(new DSSSModAccFetchIQImpairmentsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            iqOriginOffsetMean = response.IqOriginOffsetMean;
            iqGainImbalanceMean = response.IqGainImbalanceMean;
            iqQuadratureErrorMean = response.IqQuadratureErrorMean;
            return response.Status;
        }

        /// <summary>
        /// Four DSSS peak powers, in the same section order as DSSSModAccFetchAveragePowers.
        /// </summary>
        internal static int DSSSModAccFetchPeakPowers(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchPeakPowers(new DSSSModAccFetchPeakPowersRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            preamblePeakPowerMaximum = response.PreamblePeakPowerMaximum;
            headerPeakPowerMaximum = response.HeaderPeakPowerMaximum;
            dataPeakPowerMaximum = response.DataPeakPowerMaximum;
            ppduPeakPowerMaximum = response.PpduPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Six ints describing the decoded PPDU, including two CRC statuses. All are raw codes
        /// copied without translation.
        /// </summary>
        internal static int DSSSModAccFetchPPDUInformation(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int dataModulationFormat, out int payloadLength, out int preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchPPDUInformation(new DSSSModAccFetchPPDUInformationRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            dataModulationFormat = response.DataModulationFormat;
            payloadLength = response.PayloadLength;
            preambleType = response.PreambleType;
            lockedClocksBit = response.LockedClocksBit;
            headerCrcStatus = response.HeaderCrcStatus;
            psduCrcStatus = response.PsduCrcStatus;
            return response.Status;
        }

        /// <summary>
        /// Rise and fall time means, both taken from a single response.
        /// </summary>
        internal static int PowerRampFetchMeasurement(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean)
        {
            var response = Client(grpcSessionInfo).PowerRampFetchMeasurement(new PowerRampFetchMeasurementRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            riseTimeMean = response.RiseTimeMean;
            fallTimeMean = response.FallTimeMean;
            return response.Status;
        }

        /// <summary>
        /// Chain RMS EVM triple of overall, data and pilot means, in the same order as the
        /// composite and stream variants.
        /// </summary>
        internal static int OFDMModAccFetchChainRMSEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChainRMSEVM(new OFDMModAccFetchChainRMSEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            chainRmsEvmMean = response.ChainRmsEvmMean;
            chainDataRmsEvmMean = response.ChainDataRmsEvmMean;
            chainPilotRmsEvmMean = response.ChainPilotRmsEvmMean;
            return response.Status;
        }

        /// <summary>
        /// Composite, data and pilot values come from one response, so all three describe the same
        /// fetch.
        /// </summary>
        internal static int OFDMModAccFetchCompositeRMSEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchCompositeRMSEVM(new OFDMModAccFetchCompositeRMSEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            compositeRmsEvmMean = response.CompositeRmsEvmMean;
            compositeDataRmsEvmMean = response.CompositeDataRmsEvmMean;
            compositePilotRmsEvmMean = response.CompositePilotRmsEvmMean;
            return response.Status;
        }

        /// <summary>
        /// One cross power mean; like the other single-result fetches, it differs from its
        /// neighbours only in the RPC and the field read.
        /// </summary>
        internal static int OFDMModAccFetchCrossPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double crossPowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchCrossPower(new OFDMModAccFetchCrossPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            crossPowerMean = response.CrossPowerMean;
            return response.Status;
        }

        /// <summary>
        /// Data average power mean as one double.
        /// </summary>
        internal static int OFDMModAccFetchDataAveragePower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double dataAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDataAveragePower(new OFDMModAccFetchDataAveragePowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            dataAveragePowerMean = response.DataAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// Data peak power maximum. Peak fetches name their fields "Maximum" where average fetches
        /// use "Mean", and the parameter names follow the response.
        /// </summary>
        internal static int OFDMModAccFetchDataPeakPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDataPeakPower(new OFDMModAccFetchDataPeakPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            dataPeakPowerMaximum = response.DataPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// One CCDF frequency-error figure, copied straight from FrequencyErrorCcdf10Percent.
        /// </summary>
        internal static int OFDMModAccFetchFrequencyErrorCCDF10Percent(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchFrequencyErrorCCDF10Percent(new OFDMModAccFetchFrequencyErrorCCDF10PercentRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            frequencyErrorCcdf10Percent = response.FrequencyErrorCcdf10Percent;
            return response.Status;
        }

        /// <summary>
        /// Mean frequency error as one double from the response.
        /// </summary>
        internal static int OFDMModAccFetchFrequencyErrorMean(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double frequencyErrorMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchFrequencyErrorMean(new OFDMModAccFetchFrequencyErrorMeanRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            frequencyErrorMean = response.FrequencyErrorMean;
            return response.Status;
        }

        /// <summary>
        /// Guard interval type as an int, forwarded without mapping.
        /// </summary>
        internal static int OFDMModAccFetchGuardIntervalType(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int guardIntervalType)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchGuardIntervalType(new OFDMModAccFetchGuardIntervalTypeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            guardIntervalType = response.GuardIntervalType;
            return response.Status;
        }

        /// <summary>
        /// LTF size as an int from the main client. OfdmModAccFetchHELtfSize near the end is a
        /// different RPC on the second client.
        /// </summary>
        internal static int OFDMModAccFetchLTFSize(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int ltfSize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchLTFSize(new OFDMModAccFetchLTFSizeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            ltfSize = response.LtfSize;
            return response.Status;
        }

        /// <summary>
        /// Five IQ impairment means. The relative and absolute origin offsets are separate outputs
        /// in first and fourth place, following the parameter list and not grouped together.
        /// </summary>
        internal static int OFDMModAccFetchIQImpairments(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchIQImpairments(new OFDMModAccFetchIQImpairmentsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            relativeIQOriginOffsetMean = response.RelativeIqOriginOffsetMean;
            iqGainImbalanceMean = response.IqGainImbalanceMean;
            iqQuadratureErrorMean = response.IqQuadratureErrorMean;
            absoluteIQOriginOffsetMean = response.AbsoluteIqOriginOffsetMean;
            iqTimingSkewMean = response.IqTimingSkewMean;
            return response.Status;
        }

        /// <summary>
        /// L-SIG parity check status as an int code.
        /// </summary>
        internal static int OFDMModAccFetchLSIGParityCheckStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int lSigParityCheckStatus)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchLSIGParityCheckStatus(new OFDMModAccFetchLSIGParityCheckStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lSigParityCheckStatus = response.LSigParityCheckStatus;
            return response.Status;
        }

        /// <summary>
        /// MCS index as an int, not checked on this side.
        /// </summary>
        internal static int OFDMModAccFetchMCSIndex(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int mcsIndex)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchMCSIndex(new OFDMModAccFetchMCSIndexRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            mcsIndex = response.McsIndex;
            return response.Status;
        }

        /// <summary>
        /// numberOfHESigBSymbols is read from NumberOfHeSigBSymbols; the casing differs only
        /// through generated naming.
        /// </summary>
        internal static int OFDMModAccFetchNumberOfHESIGBSymbols(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchNumberOfHESIGBSymbols(new OFDMModAccFetchNumberOfHESIGBSymbolsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            numberOfHESigBSymbols = response.NumberOfHeSigBSymbols;
            return response.Status;
        }

        /// <summary>
        /// Space-time stream count as one int from the response.
        /// </summary>
        internal static int OFDMModAccFetchNumberOfSpaceTimeStreams(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchNumberOfSpaceTimeStreams(new OFDMModAccFetchNumberOfSpaceTimeStreamsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            numberOfSpaceTimeStreams = response.NumberOfSpaceTimeStreams;
            return response.Status;
        }

        /// <summary>
        /// The method and RPC keep the spelling NumberofSymbolsUsed, while the response field is
        /// NumberOfSymbolsUsed; both come from the generated code.
        /// </summary>
        internal static int OFDMModAccFetchNumberofSymbolsUsed(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchNumberofSymbolsUsed(new OFDMModAccFetchNumberofSymbolsUsedRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            numberOfSymbolsUsed = response.NumberOfSymbolsUsed;
            return response.Status;
        }

        /// <summary>
        /// User count as an int from the response.
        /// </summary>
        internal static int OFDMModAccFetchNumberOfUsers(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int numberOfUsers)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchNumberOfUsers(new OFDMModAccFetchNumberOfUsersRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            numberOfUsers = response.NumberOfUsers;
            return response.Status;
        }

        /// <summary>
        /// PE average power mean as one double.
        /// </summary>
        internal static int OFDMModAccFetchPEAveragePower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double peAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPEAveragePower(new OFDMModAccFetchPEAveragePowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            peAveragePowerMean = response.PeAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// PE peak power maximum as one double.
        /// </summary>
        internal static int OFDMModAccFetchPEPeakPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPEPeakPower(new OFDMModAccFetchPEPeakPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pePeakPowerMaximum = response.PePeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// PPDU average power mean as one double.
        /// </summary>
        internal static int OFDMModAccFetchPPDUAveragePower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPPDUAveragePower(new OFDMModAccFetchPPDUAveragePowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            ppduAveragePowerMean = response.PpduAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// PPDU peak power maximum as one double.
        /// </summary>
        internal static int OFDMModAccFetchPPDUPeakPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPPDUPeakPower(new OFDMModAccFetchPPDUPeakPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            ppduPeakPowerMaximum = response.PpduPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// PPDU type as a raw int code.
        /// </summary>
        internal static int OFDMModAccFetchPPDUType(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int ppduType)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPPDUType(new OFDMModAccFetchPPDUTypeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            ppduType = response.PpduType;
            return response.Status;
        }

        /// <summary>
        /// Four preamble field average powers for the 80211ac variant. The ax and be variants
        /// return five, the n variant four and the common variant three, so each has its own
        /// signature instead of a shared array.
        /// </summary>
        internal static int OFDMModAccFetchPreambleAveragePowers80211ac(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleAveragePowers80211ac(new OFDMModAccFetchPreambleAveragePowers80211acRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            vhtSigAAveragePowerMean = response.VhtSigAAveragePowerMean;
            vhtStfAveragePowerMean = response.VhtStfAveragePowerMean;
            vhtLtfAveragePowerMean = response.VhtLtfAveragePowerMean;
            vhtSigBAveragePowerMean = response.VhtSigBAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// 80211ax preamble average powers: five doubles with RL-SIG first, copied in response
        /// order.
        /// </summary>
        internal static int OFDMModAccFetchPreambleAveragePowers80211ax(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleAveragePowers80211ax(new OFDMModAccFetchPreambleAveragePowers80211axRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            rlSigAveragePowerMean = response.RlSigAveragePowerMean;
            heSigAAveragePowerMean = response.HeSigAAveragePowerMean;
            heSigBAveragePowerMean = response.HeSigBAveragePowerMean;
            heStfAveragePowerMean = response.HeStfAveragePowerMean;
            heLtfAveragePowerMean = response.HeLtfAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// 80211be preamble average powers. Like the ax form it starts with RL-SIG, but its next
        /// four outputs come from differently named fields.
        /// </summary>
        internal static int OFDMModAccFetchPreambleAveragePowers80211be(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleAveragePowers80211be(new OFDMModAccFetchPreambleAveragePowers80211beRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            rlSigAveragePowerMean = response.RlSigAveragePowerMean;
            uSigAveragePowerMean = response.USigAveragePowerMean;
            ehtSigAveragePowerMean = response.EhtSigAveragePowerMean;
            ehtStfAveragePowerMean = response.EhtStfAveragePowerMean;
            ehtLtfAveragePowerMean = response.EhtLtfAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// 80211n preamble average powers: four doubles, with the two LTF results kept as separate
        /// outputs.
        /// </summary>
        internal static int OFDMModAccFetchPreambleAveragePowers80211n(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleAveragePowers80211n(new OFDMModAccFetchPreambleAveragePowers80211nRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            htSigAveragePowerMean = response.HtSigAveragePowerMean;
            htStfAveragePowerMean = response.HtStfAveragePowerMean;
            htDltfAveragePowerMean = response.HtDltfAveragePowerMean;
            htEltfAveragePowerMean = response.HtEltfAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// Common preamble average powers, the three-value form shared by all PPDU kinds.
        /// </summary>
        internal static int OFDMModAccFetchPreambleAveragePowersCommon(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleAveragePowersCommon(new OFDMModAccFetchPreambleAveragePowersCommonRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lStfAveragePowerMean = response.LStfAveragePowerMean;
            lLtfAveragePowerMean = response.LLtfAveragePowerMean;
            lSigAveragePowerMean = response.LSigAveragePowerMean;
            return response.Status;
        }

        /// <summary>
        /// Peak counterpart of the 80211ac averages: same four fields, with each name ending in
        /// PeakPowerMaximum.
        /// </summary>
        internal static int OFDMModAccFetchPreamblePeakPowers80211ac(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreamblePeakPowers80211ac(new OFDMModAccFetchPreamblePeakPowers80211acRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            vhtSigAPeakPowerMaximum = response.VhtSigAPeakPowerMaximum;
            vhtStfPeakPowerMaximum = response.VhtStfPeakPowerMaximum;
            vhtLtfPeakPowerMaximum = response.VhtLtfPeakPowerMaximum;
            vhtSigBPeakPowerMaximum = response.VhtSigBPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Peak counterpart of the 80211ax averages, five maxima in the same order.
        /// </summary>
        internal static int OFDMModAccFetchPreamblePeakPowers80211ax(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreamblePeakPowers80211ax(new OFDMModAccFetchPreamblePeakPowers80211axRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            rlSigPeakPowerMaximum = response.RlSigPeakPowerMaximum;
            heSigAPeakPowerMaximum = response.HeSigAPeakPowerMaximum;
            heSigBPeakPowerMaximum = response.HeSigBPeakPowerMaximum;
            heStfPeakPowerMaximum = response.HeStfPeakPowerMaximum;
            heLtfPeakPowerMaximum = response.HeLtfPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Peak counterpart of the 80211be averages, five maxima in the same order.
        /// </summary>
        internal static int OFDMModAccFetchPreamblePeakPowers80211be(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreamblePeakPowers80211be(new OFDMModAccFetchPreamblePeakPowers80211beRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            rlSigPeakPowerMaximum = response.RlSigPeakPowerMaximum;
            uSigPeakPowerMaximum = response.USigPeakPowerMaximum;
            ehtSigPeakPowerMaximum = response.EhtSigPeakPowerMaximum;
            ehtStfPeakPowerMaximum = response.EhtStfPeakPowerMaximum;
            ehtLtfPeakPowerMaximum = response.EhtLtfPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Peak counterpart of the 80211n averages, four maxima.
        /// </summary>
        internal static int OFDMModAccFetchPreamblePeakPowers80211n(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreamblePeakPowers80211n(new OFDMModAccFetchPreamblePeakPowers80211nRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            htSigPeakPowerMaximum = response.HtSigPeakPowerMaximum;
            htStfPeakPowerMaximum = response.HtStfPeakPowerMaximum;
            htDltfPeakPowerMaximum = response.HtDltfPeakPowerMaximum;
            htEltfPeakPowerMaximum = response.HtEltfPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// Peak counterpart of the common preamble averages, three maxima.
        /// </summary>
        internal static int OFDMModAccFetchPreamblePeakPowersCommon(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreamblePeakPowersCommon(new OFDMModAccFetchPreamblePeakPowersCommonRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lStfPeakPowerMaximum = response.LStfPeakPowerMaximum;
            lLtfPeakPowerMaximum = response.LLtfPeakPowerMaximum;
            lSigPeakPowerMaximum = response.LSigPeakPowerMaximum;
            return response.Status;
        }

        /// <summary>
        /// PSDU CRC status as an int code.
        /// </summary>
        internal static int OFDMModAccFetchPSDUCRCStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int psduCrcStatus)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPSDUCRCStatus(new OFDMModAccFetchPSDUCRCStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            psduCrcStatus = response.PsduCrcStatus;
            return response.Status;
        }

        /// <summary>
        /// PE duration as a double; unlike the PE power fetches it has no Mean or Maximum suffix.
        /// </summary>
        internal static int OFDMModAccFetchPEDuration(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double peDuration)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPEDuration(new OFDMModAccFetchPEDurationRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            peDuration = response.PeDuration;
            return response.Status;
        }

        /// <summary>
        /// Offset and size come from one response, so the two always belong to the same fetch.
        /// </summary>
        internal static int OFDMModAccFetchRUOffsetAndSize(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchRUOffsetAndSize(new OFDMModAccFetchRUOffsetAndSizeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            ruOffset = response.RuOffset;
            ruSize = response.RuSize;
            return response.Status;
        }

        /// <summary>
        /// SIG CRC status as an int code.
        /// </summary>
        internal static int OFDMModAccFetchSIGCRCStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int sigCrcStatus)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSIGCRCStatus(new OFDMModAccFetchSIGCRCStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            sigCrcStatus = response.SigCrcStatus;
            return response.Status;
        }

        /// <summary>
        /// SIG-B CRC status, a separate RPC and field from the SIG CRC status above.
        /// </summary>
        internal static int OFDMModAccFetchSIGBCRCStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int sigBCrcStatus)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSIGBCRCStatus(new OFDMModAccFetchSIGBCRCStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            sigBCrcStatus = response.SigBCrcStatus;
            return response.Status;
        }

        /// <summary>
        /// Spectral flatness margin as a double plus an int subcarrier index, both from one
        /// response so the index belongs to that margin.
        /// </summary>
        internal static int OFDMModAccFetchSpectralFlatness(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSpectralFlatness(new OFDMModAccFetchSpectralFlatnessRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            spectralFlatnessMargin = response.SpectralFlatnessMargin;
            spectralFlatnessMarginSubcarrierIndex = response.SpectralFlatnessMarginSubcarrierIndex;
            return response.Status;
        }

        /// <summary>
        /// Stream RMS EVM triple, in the same order as the chain and composite forms.
        /// </summary>
        internal static int OFDMModAccFetchStreamRMSEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchStreamRMSEVM(new OFDMModAccFetchStreamRMSEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            streamRmsEvmMean = response.StreamRmsEvmMean;
            streamDataRmsEvmMean = response.StreamDataRmsEvmMean;
            streamPilotRmsEvmMean = response.StreamPilotRmsEvmMean;
            return response.Status;
        }

        /// <summary>
        /// Symbol clock error mean as one double.
        /// </summary>
        internal static int OFDMModAccFetchSymbolClockErrorMean(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double symbolClockErrorMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSymbolClockErrorMean(new OFDMModAccFetchSymbolClockErrorMeanRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            symbolClockErrorMean = response.SymbolClockErrorMean;
            return response.Status;
        }

        /// <summary>
        /// Unused tone error margin as a double plus an int RU index, both from one response.
        /// </summary>
        internal static int OFDMModAccFetchUnusedToneError(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUnusedToneError(new OFDMModAccFetchUnusedToneErrorRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            unusedToneErrorMargin = response.UnusedToneErrorMargin;
            unusedToneErrorMarginRUIndex = response.UnusedToneErrorMarginRuIndex;
            return response.Status;
        }

        /// <summary>
        /// User power mean as one double.
        /// </summary>
        internal static int OFDMModAccFetchUserPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double userPowerMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserPower(new OFDMModAccFetchUserPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            userPowerMean = response.UserPowerMean;
            return response.Status;
        }

        /// <summary>
        /// User stream RMS EVM triple of overall, data and pilot means.
        /// </summary>
        internal static int OFDMModAccFetchUserStreamRMSEVM(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserStreamRMSEVM(new OFDMModAccFetchUserStreamRMSEVMRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            userStreamRmsEvmMean = response.UserStreamRmsEvmMean;
            userStreamDataRmsEvmMean = response.UserStreamDataRmsEvmMean;
            userStreamPilotRmsEvmMean = response.UserStreamPilotRmsEvmMean;
            return response.Status;
        }

        /// <summary>
        /// SEM carrier absolute and relative power, both from one response.
        /// </summary>
        internal static int SEMFetchCarrierMeasurement(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            var response = Client(grpcSessionInfo).SEMFetchCarrierMeasurement(new SEMFetchCarrierMeasurementRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower;
            relativePower = response.RelativePower;
            return response.Status;
        }

        /// <summary>
        /// Lower offset margin: an int measurementStatus plus four doubles.
        /// SEMFetchUpperOffsetMargin has the identical signature, so calling the wrong one compiles
        /// silently.
        /// </summary>
        internal static int SEMFetchLowerOffsetMargin(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var response = Client(grpcSessionInfo).SEMFetchLowerOffsetMargin(new SEMFetchLowerOffsetMarginRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            margin = response.Margin;
            marginFrequency = response.MarginFrequency;
            marginAbsolutePower = response.MarginAbsolutePower;
            marginRelativePower = response.MarginRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Lower offset power: five doubles with peakFrequency in fourth place, between the two
        /// peak powers.
        /// </summary>
        internal static int SEMFetchLowerOffsetPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var response = Client(grpcSessionInfo).SEMFetchLowerOffsetPower(new SEMFetchLowerOffsetPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower;
            totalRelativePower = response.TotalRelativePower;
            peakAbsolutePower = response.PeakAbsolutePower;
            peakFrequency = response.PeakFrequency;
            peakRelativePower = response.PeakRelativePower;
            return response.Status;
        }

        /// <summary>
        /// SEM measurement status as an int code; the per-offset statuses come from the margin
        /// fetches instead.
        /// </summary>
        internal static int SEMFetchMeasurementStatus(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int measurementStatus)
        {
            var response = Client(grpcSessionInfo).SEMFetchMeasurementStatus(new SEMFetchMeasurementStatusRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            return response.Status;
        }

        /// <summary>
        /// Total aggregated power as one double.
        /// </summary>
        internal static int SEMFetchTotalAggregatedPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double totalAggregatedPower)
        {
            var response = Client(grpcSessionInfo).SEMFetchTotalAggregatedPower(new SEMFetchTotalAggregatedPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAggregatedPower = response.TotalAggregatedPower;
            return response.Status;
        }

        /// <summary>
        /// Upper offset margin, same five outputs and order as the lower form.
        /// </summary>
        internal static int SEMFetchUpperOffsetMargin(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            var response = Client(grpcSessionInfo).SEMFetchUpperOffsetMargin(new SEMFetchUpperOffsetMarginRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus;
            margin = response.Margin;
            marginFrequency = response.MarginFrequency;
            marginAbsolutePower = response.MarginAbsolutePower;
            marginRelativePower = response.MarginRelativePower;
            return response.Status;
        }

        /// <summary>
        /// Upper offset power, same five outputs as the lower form, with peakFrequency fourth.
        /// </summary>
        internal static int SEMFetchUpperOffsetPower(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            var response = Client(grpcSessionInfo).SEMFetchUpperOffsetPower(new SEMFetchUpperOffsetPowerRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower;
            totalRelativePower = response.TotalRelativePower;
            peakAbsolutePower = response.PeakAbsolutePower;
            peakFrequency = response.PeakFrequency;
            peakRelativePower = response.PeakRelativePower;
            return response.Status;
        }

        /// <summary>
        /// First of the array fetches. Each ref array is replaced by a new array built from the
        /// response, so a buffer the caller passes in is neither filled nor size-checked. A caller
        /// that kept another reference to its old array will not see the new data. actualArraySize
        /// is copied from its own response field, not derived from an array length.
        /// </summary>
        internal static int TXPFetchMeasurementArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).TXPFetchMeasurementArray(new TXPFetchMeasurementArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            // ToArray copies out of the RepeatedField, so the returned array stays valid after the
            // response is dropped.
            averagePowerMean = response.AveragePowerMean.ToArray();
            peakPowerMaximum = response.PeakPowerMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The x axis is described only by x0 and dx, with no per-point array. With x0 = 0 and dx =
        /// 1e-6, point i lies at i microseconds.
        /// </summary>
        internal static int TXPFetchPowerTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] power, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).TXPFetchPowerTrace(new TXPFetchPowerTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            power = response.Power.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Constellation points come as ComplexNumberF32 messages and go through FromMessages. An
        /// empty list gives a zero-length array, never null.
        /// </summary>
        internal static int DSSSModAccFetchConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] constellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchConstellationTrace(new DSSSModAccFetchConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            // The caller's array reference is overwritten here, not copied into, whatever its
            // earlier length.
            constellation = FromMessages(response.Constellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Per-gate average and peak powers as two parallel arrays sharing one actualArraySize.
        /// </summary>
        internal static int DSSSModAccFetchCustomGatePowersArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchCustomGatePowersArray(new DSSSModAccFetchCustomGatePowersArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            averagePowerMean = response.AveragePowerMean.ToArray();
            peakPowerMaximum = response.PeakPowerMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded header bits come as an int[] with one int per element; nothing here packs them
        /// into bytes.
        /// </summary>
        internal static int DSSSModAccFetchDecodedHeaderBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedHeaderBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchDecodedHeaderBitsTrace(new DSSSModAccFetchDecodedHeaderBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedHeaderBits = response.DecodedHeaderBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded PSDU bits, same one-int-per-element form as the header bits.
        /// </summary>
        internal static int DSSSModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedPsduBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchDecodedPSDUBitsTrace(new DSSSModAccFetchDecodedPSDUBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedPsduBits = response.DecodedPsduBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// EVM per chip as a float trace with x0 and dx; the floats are taken as sent, with no
        /// conversion to double.
        /// </summary>
        internal static int DSSSModAccFetchEVMPerChipMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] evmPerChipMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).DSSSModAccFetchEVMPerChipMeanTrace(new DSSSModAccFetchEVMPerChipMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            evmPerChipMean = response.EvmPerChipMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Fall trace: four float arrays share one x0, dx and actualArraySize, so all four are
        /// indexed on the same axis.
        /// </summary>
        internal static int PowerRampFetchFallTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).PowerRampFetchFallTrace(new PowerRampFetchFallTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rawWaveform = response.RawWaveform.ToArray();
            processedWaveform = response.ProcessedWaveform.ToArray();
            threshold = response.Threshold.ToArray();
            powerReference = response.PowerReference.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Rise trace, same four arrays and shared axis as the fall trace.
        /// </summary>
        internal static int PowerRampFetchRiseTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] rawWaveform, ref float[] processedWaveform, ref float[] threshold, ref float[] powerReference, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).PowerRampFetchRiseTrace(new PowerRampFetchRiseTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            rawWaveform = response.RawWaveform.ToArray();
            processedWaveform = response.ProcessedWaveform.ToArray();
            threshold = response.Threshold.ToArray();
            powerReference = response.PowerReference.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Chain data RMS EVM per symbol as a float trace with its axis.
        /// </summary>
        internal static int OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] chainDataRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            chainDataRmsEVMPerSymbolMean = response.ChainDataRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Chain pilot RMS EVM per symbol, same layout as the data trace.
        /// </summary>
        internal static int OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] chainPilotRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            chainPilotRmsEVMPerSymbolMean = response.ChainPilotRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Chain RMS EVM per subcarrier, with its own axis values from the response.
        /// </summary>
        internal static int OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEVMPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(new OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            chainRmsEVMPerSubcarrierMean = response.ChainRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Chain RMS EVM per symbol, overall form.
        /// </summary>
        internal static int OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] chainRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchChainRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            chainRmsEVMPerSymbolMean = response.ChainRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Channel frequency response as two parallel float arrays, magnitude and phase, sharing
        /// one axis and size.
        /// </summary>
        internal static int OFDMModAccFetchChannelFrequencyResponseMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] channelFrequencyResponseMeanMagnitude, ref float[] channelFrequencyResponseMeanPhase, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchChannelFrequencyResponseMeanTrace(new OFDMModAccFetchChannelFrequencyResponseMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            channelFrequencyResponseMeanMagnitude = response.ChannelFrequencyResponseMeanMagnitude.ToArray();
            channelFrequencyResponseMeanPhase = response.ChannelFrequencyResponseMeanPhase.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Group delay mean as a float trace with its axis.
        /// </summary>
        internal static int OFDMModAccFetchGroupDelayMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] groupDelayMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchGroupDelayMeanTrace(new OFDMModAccFetchGroupDelayMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            groupDelayMean = response.GroupDelayMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Common pilot error as magnitude and phase arrays. The IndB variant further down has the
        /// same signature and fields but calls a different RPC.
        /// </summary>
        internal static int OFDMModAccFetchCommonPilotErrorTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchCommonPilotErrorTrace(new OFDMModAccFetchCommonPilotErrorTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            commonPilotErrorMagnitude = response.CommonPilotErrorMagnitude.ToArray();
            commonPilotErrorPhase = response.CommonPilotErrorPhase.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// OFDM custom gate average and peak powers as two parallel double arrays.
        /// </summary>
        internal static int OFDMModAccFetchCustomGatePowersArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchCustomGatePowersArray(new OFDMModAccFetchCustomGatePowersArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            averagePowerMean = response.AveragePowerMean.ToArray();
            peakPowerMaximum = response.PeakPowerMaximum.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Data constellation through FromMessages; the array is newly built on every call.
        /// </summary>
        internal static int OFDMModAccFetchDataConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] dataConstellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDataConstellationTrace(new OFDMModAccFetchDataConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            dataConstellation = FromMessages(response.DataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Reference data constellation, same conversion; its pairing with the measured
        /// constellation is not checked here.
        /// </summary>
        internal static int OFDMModAccFetchReferenceDataConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchReferenceDataConstellationTrace(new OFDMModAccFetchReferenceDataConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            referenceDataConstellation = FromMessages(response.ReferenceDataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded L-SIG bits as an int[], one int per element.
        /// </summary>
        internal static int OFDMModAccFetchDecodedLSIGBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedLSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedLSIGBitsTrace(new OFDMModAccFetchDecodedLSIGBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedLSigBits = response.DecodedLSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded PSDU bits for OFDM, separate from the DSSS form above.
        /// </summary>
        internal static int OFDMModAccFetchDecodedPSDUBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedPsduBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedPSDUBitsTrace(new OFDMModAccFetchDecodedPSDUBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedPsduBits = response.DecodedPsduBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded service bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchDecodedServiceBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedServiceBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedServiceBitsTrace(new OFDMModAccFetchDecodedServiceBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedServiceBits = response.DecodedServiceBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded SIG bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchDecodedSIGBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedSIGBitsTrace(new OFDMModAccFetchDecodedSIGBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedSigBits = response.DecodedSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded SIG-B bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchDecodedSIGBBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedSigBBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedSIGBBitsTrace(new OFDMModAccFetchDecodedSIGBBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedSigBBits = response.DecodedSigBBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded U-SIG bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchDecodedUSIGBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedUSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedUSIGBitsTrace(new OFDMModAccFetchDecodedUSIGBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedUSigBits = response.DecodedUSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Decoded EHT-SIG bits; the parameter decodedEHTSigBits maps to DecodedEhtSigBits through
        /// generated casing.
        /// </summary>
        internal static int OFDMModAccFetchDecodedEHTSIGBitsTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] decodedEHTSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchDecodedEHTSIGBitsTrace(new OFDMModAccFetchDecodedEHTSIGBitsTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            decodedEHTSigBits = response.DecodedEhtSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// EVM subcarrier indices as an int[] with its own actualArraySize.
        /// </summary>
        internal static int OFDMModAccFetchEVMSubcarrierIndices(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] subcarrierIndices, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchEVMSubcarrierIndices(new OFDMModAccFetchEVMSubcarrierIndicesRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            subcarrierIndices = response.SubcarrierIndices.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// HE-SIG-A bits as an int[], a separate RPC from the decoded SIG bit fetches.
        /// </summary>
        internal static int OFDMModAccFetchHESIGABits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] heSigABits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchHESIGABits(new OFDMModAccFetchHESIGABitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            heSigABits = response.HeSigABits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// HE-SIG-B bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchHESIGBBits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] heSigBBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchHESIGBBits(new OFDMModAccFetchHESIGBBitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            heSigBBits = response.HeSigBBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// HT-SIG bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchHTSIGBits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] htSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchHTSIGBits(new OFDMModAccFetchHTSIGBitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            htSigBits = response.HtSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// IQ gain imbalance per subcarrier as a float trace with x0 and dx.
        /// </summary>
        internal static int OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] iqGainImbalancePerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(new OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            iqGainImbalancePerSubcarrierMean = response.IqGainImbalancePerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// IQ quadrature error per subcarrier, same trace layout.
        /// </summary>
        internal static int OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] iqQuadratureErrorPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(new OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            iqQuadratureErrorPerSubcarrierMean = response.IqQuadratureErrorPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// L-SIG bits as an int[], distinct from the decoded L-SIG bits fetch.
        /// </summary>
        internal static int OFDMModAccFetchLSIGBits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] lSigBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchLSIGBits(new OFDMModAccFetchLSIGBitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            lSigBits = response.LSigBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Pilot constellation through FromMessages.
        /// </summary>
        internal static int OFDMModAccFetchPilotConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] pilotConstellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPilotConstellationTrace(new OFDMModAccFetchPilotConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            pilotConstellation = FromMessages(response.PilotConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Preamble frequency error as a float trace with its axis.
        /// </summary>
        internal static int OFDMModAccFetchPreambleFrequencyErrorTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] preambleFrequencyError, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPreambleFrequencyErrorTrace(new OFDMModAccFetchPreambleFrequencyErrorTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            preambleFrequencyError = response.PreambleFrequencyError.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Three float arrays (measured flatness plus lower and upper mask) share one x0, dx and
        /// actualArraySize, so index i refers to the same point in each.
        /// </summary>
        internal static int OFDMModAccFetchSpectralFlatnessMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectralFlatnessMean, ref float[] spectralFlatnessLowerMask, ref float[] spectralFlatnessUpperMask, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSpectralFlatnessMeanTrace(new OFDMModAccFetchSpectralFlatnessMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectralFlatnessMean = response.SpectralFlatnessMean.ToArray();
            spectralFlatnessLowerMask = response.SpectralFlatnessLowerMask.ToArray();
            spectralFlatnessUpperMask = response.SpectralFlatnessUpperMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Stream data RMS EVM per symbol as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] streamDataRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            streamDataRmsEVMPerSymbolMean = response.StreamDataRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Stream pilot RMS EVM per symbol as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] streamPilotRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            streamPilotRmsEVMPerSymbolMean = response.StreamPilotRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Stream RMS EVM per subcarrier as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEVMPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(new OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            streamRmsEVMPerSubcarrierMean = response.StreamRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Stream RMS EVM per symbol, overall form.
        /// </summary>
        internal static int OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] streamRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchStreamRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            streamRmsEVMPerSymbolMean = response.StreamRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// The first of four indexed traces: besides timeout, the request carries a subcarrierIndex
        /// int, so each call returns one subcarrier's EVM across symbols.
        /// </summary>
        internal static int OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierChainEVMPerSymbol, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(new OFDMModAccFetchSubcarrierChainEVMPerSymbolTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout, SubcarrierIndex = subcarrierIndex });
            x0 = response.X0;
            dx = response.Dx;
            subcarrierChainEVMPerSymbol = response.SubcarrierChainEvmPerSymbol.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same as the chain form but per stream; subcarrierIndex is forwarded unchecked.
        /// </summary>
        internal static int OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, int subcarrierIndex, out double x0, out double dx, ref float[] subcarrierStreamEVMPerSymbol, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(new OFDMModAccFetchSubcarrierStreamEVMPerSymbolTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout, SubcarrierIndex = subcarrierIndex });
            x0 = response.X0;
            dx = response.Dx;
            subcarrierStreamEVMPerSymbol = response.SubcarrierStreamEvmPerSymbol.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Indexed by symbolIndex instead: one symbol's chain EVM across subcarriers.
        /// </summary>
        internal static int OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolChainEVMPerSubcarrier, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(new OFDMModAccFetchSymbolChainEVMPerSubcarrierTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout, SymbolIndex = symbolIndex });
            x0 = response.X0;
            dx = response.Dx;
            symbolChainEVMPerSubcarrier = response.SymbolChainEvmPerSubcarrier.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Stream form of the symbol-indexed trace; symbolIndex is forwarded unchecked.
        /// </summary>
        internal static int OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, int symbolIndex, out double x0, out double dx, ref float[] symbolStreamEVMPerSubcarrier, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(new OFDMModAccFetchSymbolStreamEVMPerSubcarrierTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout, SymbolIndex = symbolIndex });
            x0 = response.X0;
            dx = response.Dx;
            symbolStreamEVMPerSubcarrier = response.SymbolStreamEvmPerSubcarrier.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Unused tone error margin per RU as a double array, not a float trace, and without x0 or
        /// dx.
        /// </summary>
        internal static int OFDMModAccFetchUnusedToneErrorMarginPerRU(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUnusedToneErrorMarginPerRU(new OFDMModAccFetchUnusedToneErrorMarginPerRURequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            unusedToneErrorMarginPerRU = response.UnusedToneErrorMarginPerRu.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Unused tone error and its mask as two float arrays sharing one axis and size.
        /// </summary>
        internal static int OFDMModAccFetchUnusedToneErrorMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] unusedToneError, ref float[] unusedToneErrorMask, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUnusedToneErrorMeanTrace(new OFDMModAccFetchUnusedToneErrorMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            unusedToneError = response.UnusedToneError.ToArray();
            unusedToneErrorMask = response.UnusedToneErrorMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User data constellation through FromMessages.
        /// </summary>
        internal static int OFDMModAccFetchUserDataConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] userDataConstellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserDataConstellationTrace(new OFDMModAccFetchUserDataConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            userDataConstellation = FromMessages(response.UserDataConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User pilot constellation through FromMessages.
        /// </summary>
        internal static int OFDMModAccFetchUserPilotConstellationTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserPilotConstellationTrace(new OFDMModAccFetchUserPilotConstellationTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            userPilotConstellation = FromMessages(response.UserPilotConstellation);
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User stream data RMS EVM per symbol as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamDataRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            userStreamDataRmsEVMPerSymbolMean = response.UserStreamDataRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User stream pilot RMS EVM per symbol as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamPilotRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            userStreamPilotRmsEVMPerSymbolMean = response.UserStreamPilotRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User stream RMS EVM per subcarrier as a float trace.
        /// </summary>
        internal static int OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEVMPerSubcarrierMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(new OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            userStreamRmsEVMPerSubcarrierMean = response.UserStreamRmsEvmPerSubcarrierMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// User stream RMS EVM per symbol, overall form.
        /// </summary>
        internal static int OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] userStreamRmsEVMPerSymbolMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(new OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            userStreamRmsEVMPerSymbolMean = response.UserStreamRmsEvmPerSymbolMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// VHT-SIG-A bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchVHTSIGABits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] vhtSigABits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchVHTSIGABits(new OFDMModAccFetchVHTSIGABitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            vhtSigABits = response.VhtSigABits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// VHT-SIG-B bits as an int[].
        /// </summary>
        internal static int OFDMModAccFetchVHTSIGBBits(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] vhtSigBBits, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchVHTSIGBBits(new OFDMModAccFetchVHTSIGBBitsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            vhtSigBBits = response.VhtSigBBits.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Time and phase offset per record as two float arrays sharing one axis and size.
        /// </summary>
        internal static int OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] timeOffsetPerRecord, ref float[] phaseOffsetPerRecord, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(new OFDMModAccFetchVectorAveragingAlignmentPerRecordTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            timeOffsetPerRecord = response.TimeOffsetPerRecord.ToArray();
            phaseOffsetPerRecord = response.PhaseOffsetPerRecord.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Phase noise PSD mean as a float trace with its axis.
        /// </summary>
        internal static int OFDMModAccFetchPhaseNoisePSDMeanTrace(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] phaseNoisePsdMean, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchPhaseNoisePSDMeanTrace(new OFDMModAccFetchPhaseNoisePSDMeanTraceRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            phaseNoisePsdMean = response.PhaseNoisePsdMean.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Same outputs and field names as OFDMModAccFetchCommonPilotErrorTrace, but a different
        /// RPC; the caller chooses which one by the method it calls.
        /// </summary>
        internal static int OFDMModAccFetchCommonPilotErrorTraceIndB(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] commonPilotErrorMagnitude, ref float[] commonPilotErrorPhase, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).OFDMModAccFetchCommonPilotErrorTraceIndB(new OFDMModAccFetchCommonPilotErrorTraceIndBRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            commonPilotErrorMagnitude = response.CommonPilotErrorMagnitude.ToArray();
            commonPilotErrorPhase = response.CommonPilotErrorPhase.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// SEM carrier absolute and relative powers as parallel double arrays.
        /// </summary>
        internal static int SEMFetchCarrierMeasurementArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchCarrierMeasurementArray(new SEMFetchCarrierMeasurementArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            absolutePower = response.AbsolutePower.ToArray();
            relativePower = response.RelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Lower offset margins as five parallel arrays (one int status array and four double
        /// arrays) sharing one actualArraySize.
        /// </summary>
        internal static int SEMFetchLowerOffsetMarginArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchLowerOffsetMarginArray(new SEMFetchLowerOffsetMarginArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus.ToArray();
            margin = response.Margin.ToArray();
            marginFrequency = response.MarginFrequency.ToArray();
            marginAbsolutePower = response.MarginAbsolutePower.ToArray();
            marginRelativePower = response.MarginRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Lower offset powers as five parallel double arrays sharing one actualArraySize.
        /// </summary>
        internal static int SEMFetchLowerOffsetPowerArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchLowerOffsetPowerArray(new SEMFetchLowerOffsetPowerArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower.ToArray();
            totalRelativePower = response.TotalRelativePower.ToArray();
            peakAbsolutePower = response.PeakAbsolutePower.ToArray();
            peakFrequency = response.PeakFrequency.ToArray();
            peakRelativePower = response.PeakRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Spectrum and composite mask as two float arrays on one x0 and dx axis.
        /// </summary>
        internal static int SEMFetchSpectrum(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] compositeMask, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchSpectrum(new SEMFetchSpectrumRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            x0 = response.X0;
            dx = response.Dx;
            spectrum = response.Spectrum.ToArray();
            compositeMask = response.CompositeMask.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Upper offset margins, same five arrays as the lower form.
        /// </summary>
        internal static int SEMFetchUpperOffsetMarginArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchUpperOffsetMarginArray(new SEMFetchUpperOffsetMarginArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            measurementStatus = response.MeasurementStatus.ToArray();
            margin = response.Margin.ToArray();
            marginFrequency = response.MarginFrequency.ToArray();
            marginAbsolutePower = response.MarginAbsolutePower.ToArray();
            marginRelativePower = response.MarginRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Upper offset powers, same five arrays as the lower form.
        /// </summary>
        internal static int SEMFetchUpperOffsetPowerArray(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower, out int actualArraySize)
        {
            var response = Client(grpcSessionInfo).SEMFetchUpperOffsetPowerArray(new SEMFetchUpperOffsetPowerArrayRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            totalAbsolutePower = response.TotalAbsolutePower.ToArray();
            totalRelativePower = response.TotalRelativePower.ToArray();
            peakAbsolutePower = response.PeakAbsolutePower.ToArray();
            peakFrequency = response.PeakFrequency.ToArray();
            peakRelativePower = response.PeakRelativePower.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// Sends only the session name, with no selector string; it is one of the few session-wide
        /// calls here.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(RFmxInstrMXGrpcSessionInfo grpcSessionInfo)
        {
            var response = Client(grpcSessionInfo).SendSoftwareEdgeTrigger(new SendSoftwareEdgeTriggerRequest { Instrument = grpcSessionInfo.SessionName });
            return response.Status;
        }

        /// <summary>
        /// First call on the second client. Its field is AttributeIdentifier where the Get and Set
        /// wrappers use AttributeId, because the two generated message sets name it differently.
        /// </summary>
        internal static int ResetAttribute(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int attributeIdentifier)
        {
            var response = RestrictedClient(grpcSessionInfo).ResetAttribute(new ResetAttributeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, AttributeIdentifier = attributeIdentifier });
            return response.Status;
        }

        /// <summary>
        /// Returns the names as one comma-separated string, left unsplit, and defaultResultExists
        /// as an int rather than a bool. It goes through the main client even though it sits among
        /// the second-client calls.
        /// </summary>
        internal static int GetAllNamedResultNames(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, out string commaSeparatedList, out int defaultResultExists)
        {
            var response = Client(grpcSessionInfo).GetAllNamedResultNames(new GetAllNamedResultNamesRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            commaSeparatedList = response.CommaSeparatedList;
            defaultResultExists = response.DefaultResultExists;
            return response.Status;
        }

        /// <summary>
        /// AutoLevel on the second client takes a measurementInterval double, not the timeout sent
        /// by OFDMModAccAutoLevel.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double measurementInterval)
        {
            var response = RestrictedClient(grpcSessionInfo).AutoLevel(new AutoLevelRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, MeasurementInterval = measurementInterval });
            return response.Status;
        }

        /// <summary>
        /// Session-wide call: only the session name is sent, with no selector.
        /// </summary>
        internal static int OfdmModAccClearNoiseCalibrationDatabase(RFmxInstrMXGrpcSessionInfo grpcSessionInfo)
        {
            var response = RestrictedClient(grpcSessionInfo).OfdmModAccClearNoiseCalibrationDatabase(new OfdmModAccClearNoiseCalibrationDatabaseRequest { Instrument = grpcSessionInfo.SessionName });
            return response.Status;
        }

        /// <summary>
        /// Sends several IQ records in one request. All samples travel as one flat RawData list
        /// beside per-waveform T0, Dt and NumberOfSamples lists and a WaveformCount. Two records of
        /// 100 and 200 samples give 300 RawData entries and NumberOfSamples {100, 200}. Nothing
        /// here checks that the lengths agree, and reset is an int here, not a bool.
        /// </summary>
        internal static int AnalyzeNWaveformsIQ(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double[] t0, double[] dt, ComplexSingle[] rawData, int[] numberOfSamples, int waveformCount, int reset)
        {
            // Each array is coalesced separately, so a null dt with two t0 values sends 2 and 0
            // entries as they stand.
            var response = RestrictedClient(grpcSessionInfo).AnalyzeNWaveformsIQ(new AnalyzeNWaveformsIQRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, T0 = { t0 ?? new double[0] }, Dt = { dt ?? new double[0] }, RawData = { ToMessages(rawData) }, NumberOfSamples = { numberOfSamples ?? new int[0] }, WaveformCount = waveformCount, Reset = reset });
            return response.Status;
        }

        /// <summary>
        /// Spectrum form of AnalyzeNWaveformsIQ. Float data goes straight into RawData without
        /// ToMessages, and spectrumCount plays the role WaveformCount plays there.
        /// </summary>
        internal static int AnalyzeNWaveformsSpectrum(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string resultName, double[] startFrequency, double[] frequencyIncrement, float[] rawData, int[] numberOfSamples, int spectrumCount, int reset)
        {
            var response = RestrictedClient(grpcSessionInfo).AnalyzeNWaveformsSpectrum(new AnalyzeNWaveformsSpectrumRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, ResultName = resultName ?? string.Empty, StartFrequency = { startFrequency ?? new double[0] }, FrequencyIncrement = { frequencyIncrement ?? new double[0] }, RawData = { rawData ?? new float[0] }, NumberOfSamples = { numberOfSamples ?? new int[0] }, SpectrumCount = spectrumCount, Reset = reset });
            return response.Status;
        }

        /// <summary>
        /// Channel list for one wlanBand code: center frequencies and bandwidths come back as
        /// parallel double arrays that replace the caller's, with actualArraySize from its own
        /// field.
        /// </summary>
        internal static int GetChannelList(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths, out int actualArraySize)
        {
            var response = RestrictedClient(grpcSessionInfo).GetChannelList(new GetChannelListRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, WlanBand = wlanBand });
            centerFrequencies = response.CenterFrequencies.ToArray();
            channelBandwidths = response.ChannelBandwidths.ToArray();
            actualArraySize = response.ActualArraySize;
            return response.Status;
        }

        /// <summary>
        /// calibrationDataValid comes back as an int rather than a bool and is copied whatever
        /// Status says.
        /// </summary>
        internal static int OfdmModAccValidateCalibrationData(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, out int calibrationDataValid)
        {
            var response = RestrictedClient(grpcSessionInfo).OfdmModAccValidateCalibrationData(new OfdmModAccValidateCalibrationDataRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty });
            calibrationDataValid = response.CalibrationDataValid;
            return response.Status;
        }

        /// <summary>
        /// selectedPorts is one string coalesced to "", so any list of ports must already be joined
        /// into it by the caller.
        /// </summary>
        internal static int ConfigureSelectedPortsMultiple(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, string selectedPorts)
        {
            var response = RestrictedClient(grpcSessionInfo).ConfigureSelectedPortsMultiple(new ConfigureSelectedPortsMultipleRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, SelectedPorts = selectedPorts ?? string.Empty });
            return response.Status;
        }

        /// <summary>
        /// OfdmModAccFetchHELtfSize on the second client, a separate RPC from
        /// OFDMModAccFetchLTFSize on the main client.
        /// </summary>
        internal static int OfdmModAccFetchHELtfSize(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double timeout, out int heLtfSize)
        {
            var response = RestrictedClient(grpcSessionInfo).OfdmModAccFetchHELtfSize(new OfdmModAccFetchHELtfSizeRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, Timeout = timeout });
            heLtfSize = response.HeLtfSize;
            return response.Status;
        }

        /// <summary>
        /// Sends several reference waveforms in one request, laid out like AnalyzeNWaveformsIQ: one
        /// flat Data list beside per-waveform start times, spacings and sample counts. The
        /// parameter numberOfSample fills the NumberOfSample field, and no check ties the list
        /// lengths to waveformCount.
        /// </summary>
        internal static int OfdmModAccConfigureNReferenceWaveforms(RFmxInstrMXGrpcSessionInfo grpcSessionInfo, string selectorString, double[] startTime, double[] deltaTime, ComplexSingle[] data, int[] numberOfSample, int waveformCount)
        {
            var response = RestrictedClient(grpcSessionInfo).OfdmModAccConfigureNReferenceWaveforms(new OfdmModAccConfigureNReferenceWaveformsRequest { Instrument = grpcSessionInfo.SessionName, SelectorString = selectorString ?? string.Empty, StartTime = { startTime ?? new double[0] }, DeltaTime = { deltaTime ?? new double[0] }, Data = { ToMessages(data) }, NumberOfSample = { numberOfSample ?? new int[0] }, WaveformCount = waveformCount });
            return response.Status;
        }
    }
}
