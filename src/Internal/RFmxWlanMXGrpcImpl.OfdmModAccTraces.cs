/*
 * Fetches OFDM modulation-accuracy results over a gRPC session and hands them back through ref
 * parameters, with an int status as each method's return value. Every method passes the selector
 * string, timeout and any index to a matching static call on RFmxWlanMXGrpcMethods, together with
 * the shared _grpcSessionInfo, inside a lambda given to TestForError. Results land in locals first
 * and reach the caller only when the status is zero or positive, so a negative status leaves the
 * caller's variable as it was. Array results are handed over by reference. Trace results are
 * loaded into AnalogWaveform<float> objects whose data and regular x-axis timing come from the
 * same call, followed by a single change notification.
 */
namespace NationalInstruments.RFmx.WlanMX.Internal
{
	internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, global::System.IDisposable, global::NationalInstruments.RFmx.InstrMX.Internal.IGrpcConnectionObserver
	{
		/// <summary>
		/// Returns the data-constellation points as ComplexSingle values. The caller's array is
		/// never passed to the call; a fresh null local is passed instead. On success the ref
		/// parameter is repointed at whatever array the call produced, and the elements of the
		/// caller's old array are not overwritten.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDataConstellationTrace (string selectorString, double timeout, ref global::NationalInstruments.ComplexSingle[] dataConstellation)
		{
			// Starts as null so that the called method supplies the array, and none of the
			// caller's storage is used as a buffer.
			global::NationalInstruments.ComplexSingle[] dataConstellationTempData = null;
			// Receives the element count written by the call. The array handed back carries its
			// own Length, so callers get the size from the array itself.
			int dataConstellationActualArraySize = 0;
			// The lambda captures these locals, so values that the call writes through ref and out
			// are visible here once TestForError has run it. The result is kept as the status that
			// this method returns.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDataConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref dataConstellationTempData, out dataConstellationActualArraySize));
			// A status of zero or above counts as success. For example, 0 or 2 both deliver the
			// array, while -1 leaves dataConstellation holding its previous value, which may be
			// null.
			if (returnValue >= 0)
			{
				// This is a reference assignment, so the caller and the local now share one array
				// object and no element copy is made.
				dataConstellation = dataConstellationTempData;
			}
			// The status is returned whether or not data was delivered, so callers must check it
			// before trusting the ref parameter.
			return returnValue;
		}
		/// <summary>
		/// Follows the same flow as the data-constellation fetch but calls the
		/// reference-data-constellation method. Each of the two results comes from its own call,
		/// with its own timeout and status.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchReferenceDataConstellationTrace (string selectorString, double timeout, ref global::NationalInstruments.ComplexSingle[] referenceDataConstellation)
		{
			// The null start means that a successful call replaces the caller's array reference
			// rather than filling the caller's array.
			global::NationalInstruments.ComplexSingle[] referenceDataConstellationTempData = null;
			int referenceDataConstellationActualArraySize = 0;
			// The selector string and timeout are forwarded unchanged, so any parsing or range
			// checks on them happen beyond this method.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchReferenceDataConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref referenceDataConstellationTempData, out referenceDataConstellationActualArraySize));
			// On a negative status, referenceDataConstellation is not assigned, so a caller that
			// reuses one variable across calls still sees the previous result.
			if (returnValue >= 0)
			{
				referenceDataConstellation = referenceDataConstellationTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Returns the decoded L-SIG bits as an int array, one element per bit value as produced by
		/// the call. The ref-in array is ignored as input and is only replaced on success.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedLSigBitsTrace (string selectorString, double timeout, ref int[] decodedLSigBits)
		{
			// This is the local that the call fills; it stays null here if the call does not
			// assign it.
			int[] decodedLSigBitsTempData = null;
			int decodedLSigBitsActualArraySize = 0;
			// The call receives the session info held by this object, so every fetch in this class
			// targets the same session.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedLSIGBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedLSigBitsTempData, out decodedLSigBitsActualArraySize));
			// Only a non-negative status hands the bits back. Otherwise decodedLSigBits keeps
			// whatever the caller passed in.
			if (returnValue >= 0)
			{
				decodedLSigBits = decodedLSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded PSDU bits with the same null-start, status-gated handoff as the
		/// other bit fetches.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedPsduBitsTrace (string selectorString, double timeout, ref int[] decodedPsduBits)
		{
			int[] decodedPsduBitsTempData = null;
			int decodedPsduBitsActualArraySize = 0;
			// Both the array and its count are filled by this single call, so they describe the
			// same result.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedPSDUBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedPsduBitsTempData, out decodedPsduBitsActualArraySize));
			// A status of zero or above publishes the array reference; for example, -5 leaves
			// decodedPsduBits unchanged.
			if (returnValue >= 0)
			{
				decodedPsduBits = decodedPsduBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded SERVICE-field bits, and the caller's array is replaced only when the
		/// status is non-negative.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedServiceBitsTrace (string selectorString, double timeout, ref int[] decodedServiceBits)
		{
			int[] decodedServiceBitsTempData = null;
			int decodedServiceBitsActualArraySize = 0;
			// The timeout passed here is the only bound this method places on the fetch; there is
			// no retry or loop around the call.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedServiceBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedServiceBitsTempData, out decodedServiceBitsActualArraySize));
			if (returnValue >= 0)
			{
				// The caller receives the very array that the call produced, so later changes to
				// it affect no other holder except this discarded local.
				decodedServiceBits = decodedServiceBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded SIG bits. The result is returned as a new array reference, so an
		/// array the caller passes in is neither read nor filled.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedSigBitsTrace (string selectorString, double timeout, ref int[] decodedSigBits)
		{
			int[] decodedSigBitsTempData = null;
			int decodedSigBitsActualArraySize = 0;
			// This is the same wrapper pattern as the other fetches: the lambda is handed to
			// TestForError, and the status it yields gates the handoff below.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedSIGBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedSigBitsTempData, out decodedSigBitsActualArraySize));
			if (returnValue >= 0)
			{
				decodedSigBits = decodedSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded SIG-B bits; the flow is the same as for the other decoded-bit
		/// fetches.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedSigBBitsTrace (string selectorString, double timeout, ref int[] decodedSigBBits)
		{
			int[] decodedSigBBitsTempData = null;
			int decodedSigBBitsActualArraySize = 0;
			// The count written here is kept only in the local and is not passed to the caller.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedSIGBBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedSigBBitsTempData, out decodedSigBBitsActualArraySize));
			// Failure leaves decodedSigBBits untouched, so it is null on failure if the caller
			// passed null.
			if (returnValue >= 0)
			{
				decodedSigBBits = decodedSigBBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded U-SIG bits, with the status deciding whether the caller's reference
		/// is replaced.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedUSigBitsTrace (string selectorString, double timeout, ref int[] decodedUSigBits)
		{
			int[] decodedUSigBitsTempData = null;
			int decodedUSigBitsActualArraySize = 0;
			// The selector string chooses which result the call reads; this method passes it
			// through without inspecting it.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedUSIGBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedUSigBitsTempData, out decodedUSigBitsActualArraySize));
			if (returnValue >= 0)
			{
				decodedUSigBits = decodedUSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the decoded EHT-SIG bits using the same null-start local and a handoff gated on
		/// a non-negative status.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchDecodedEhtSigBitsTrace (string selectorString, double timeout, ref int[] decodedEhtSigBits)
		{
			int[] decodedEhtSigBitsTempData = null;
			int decodedEhtSigBitsActualArraySize = 0;
			// The local array starts null and is filled by reference inside the lambda, so it
			// holds the call's output after TestForError returns.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchDecodedEHTSIGBitsTrace(this._grpcSessionInfo, selectorString, timeout, ref decodedEhtSigBitsTempData, out decodedEhtSigBitsActualArraySize));
			if (returnValue >= 0)
			{
				// Only this success branch writes the ref parameter; there is no partial delivery
				// on failure.
				decodedEhtSigBits = decodedEhtSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Returns the subcarrier indices for the EVM results as an int array, using the same
		/// handoff rules as the bit fetches.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchEvmSubcarrierIndices (string selectorString, double timeout, ref int[] subcarrierIndices)
		{
			int[] subcarrierIndicesTempData = null;
			int subcarrierIndicesActualArraySize = 0;
			// The indices and their count come from one call, so the array length and the count
			// describe the same fetch.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchEVMSubcarrierIndices(this._grpcSessionInfo, selectorString, timeout, ref subcarrierIndicesTempData, out subcarrierIndicesActualArraySize));
			if (returnValue >= 0)
			{
				// A status of zero or above replaces subcarrierIndices with the fetched array;
				// otherwise the caller's old indices remain.
				subcarrierIndices = subcarrierIndicesTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the HE-SIG-A bits, and the caller's array is replaced only on a non-negative
		/// status.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchHESigABits (string selectorString, double timeout, ref int[] heSigABits)
		{
			int[] heSigABitsTempData = null;
			int heSigABitsActualArraySize = 0;
			// Uses the session info from this object, forwarding the selector and timeout
			// unchanged.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchHESIGABits(this._grpcSessionInfo, selectorString, timeout, ref heSigABitsTempData, out heSigABitsActualArraySize));
			if (returnValue >= 0)
			{
				heSigABits = heSigABitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the HE-SIG-B bits through the same status-gated handoff.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchHESigBBits (string selectorString, double timeout, ref int[] heSigBBits)
		{
			int[] heSigBBitsTempData = null;
			int heSigBBitsActualArraySize = 0;
			// The call writes both the array reference and its element count into captured locals.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchHESIGBBits(this._grpcSessionInfo, selectorString, timeout, ref heSigBBitsTempData, out heSigBBitsActualArraySize));
			if (returnValue >= 0)
			{
				heSigBBits = heSigBBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the HT-SIG bits, and the ref parameter is replaced by reference only on success.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchHTSigBits (string selectorString, double timeout, ref int[] htSigBits)
		{
			int[] htSigBitsTempData = null;
			int htSigBitsActualArraySize = 0;
			// The result is returned through the lambda's ref and out arguments, and only the
			// status leaves TestForError.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchHTSIGBits(this._grpcSessionInfo, selectorString, timeout, ref htSigBitsTempData, out htSigBitsActualArraySize));
			if (returnValue >= 0)
			{
				htSigBits = htSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the mean IQ gain imbalance per subcarrier as a waveform. The call returns the
		/// samples plus x0 and dx, and these become the waveform's starting offset and regular
		/// spacing. If the caller passes null, a new waveform is created. If the caller passes a
		/// waveform, it is reused and loaded in place, so other holders of that object see the new
		/// data.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> iqGainImbalancePerSubcarrierMean)
		{
			// Starts null so that the call provides the sample array to be loaded into the
			// waveform.
			float[] iqGainImbalancePerSubcarrierMeanData = null;
			int iqGainImbalancePerSubcarrierMeanActualArraySize = 0;
			// x0 and dx are read after the lambda runs. The compiler cannot prove that the lambda
			// assigned them, so they need these initial values to compile.
			double x0 = 0;
			double dx = 0;
			// The x-axis start, the spacing, the samples and the count all come from this one
			// call, so the timing matches the data it labels.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref iqGainImbalancePerSubcarrierMeanData, out iqGainImbalancePerSubcarrierMeanActualArraySize));
			if (returnValue >= 0)
			{
				// The capacity argument only matters when a new waveform is created; for example,
				// a count of 52 with a null input gives a new waveform sized for 52 samples. A
				// non-null input keeps its own object.
				iqGainImbalancePerSubcarrierMean = iqGainImbalancePerSubcarrierMean ?? new global::NationalInstruments.AnalogWaveform<float>(iqGainImbalancePerSubcarrierMeanActualArraySize);
				// Casting to IServiceProvider and requesting IAnalogWaveformService2<float> gives
				// access to members that load data and timing without raising change events.
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        iqGainImbalancePerSubcarrierMeanTempWfm = ((global::System.IServiceProvider)iqGainImbalancePerSubcarrierMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				// Loads the samples without raising a change event, so listeners are not notified
				// while the timing still belongs to the previous result.
				iqGainImbalancePerSubcarrierMeanTempWfm.LoadDataNoChangedEvent(iqGainImbalancePerSubcarrierMeanData);
				// dx becomes the regular interval and x0 the offset. For example, x0 = -2 and dx =
				// 0.5 place sample 4 at -2 + 4 × 0.5 = 0.
				iqGainImbalancePerSubcarrierMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// A single EntireWaveform notification is raised only after both data and timing
				// are set, so listeners see the complete update once. SampleCount is read after
				// the load, so the range reflects the waveform at that point.
				iqGainImbalancePerSubcarrierMeanTempWfm.OnChanged(0, iqGainImbalancePerSubcarrierMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the mean IQ quadrature error per subcarrier as a waveform. The flow is the same
		/// as for the gain-imbalance trace: fetch the data, reuse or create the waveform, load data
		/// and timing silently, then notify.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean)
		{
			float[] iqQuadratureErrorPerSubcarrierMeanData = null;
			int iqQuadratureErrorPerSubcarrierMeanActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The samples and timing arrive together, so the offset and spacing apply to exactly
			// these samples.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref iqQuadratureErrorPerSubcarrierMeanData, out iqQuadratureErrorPerSubcarrierMeanActualArraySize));
			if (returnValue >= 0)
			{
				// A caller-supplied waveform is kept and refilled; a new one is created only for
				// null.
				iqQuadratureErrorPerSubcarrierMean = iqQuadratureErrorPerSubcarrierMean ?? new global::NationalInstruments.AnalogWaveform<float>(iqQuadratureErrorPerSubcarrierMeanActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        iqQuadratureErrorPerSubcarrierMeanTempWfm = ((global::System.IServiceProvider)iqQuadratureErrorPerSubcarrierMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				// This load is silent; the OnChanged call below is the single notification.
				iqQuadratureErrorPerSubcarrierMeanTempWfm.LoadDataNoChangedEvent(iqQuadratureErrorPerSubcarrierMeanData);
				// The timing is rebuilt on every success, so a reused waveform does not keep its
				// old spacing or offset.
				iqQuadratureErrorPerSubcarrierMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// The range starts at 0 and spans the waveform's current SampleCount, marking the
				// whole waveform as changed.
				iqQuadratureErrorPerSubcarrierMeanTempWfm.OnChanged(0, iqQuadratureErrorPerSubcarrierMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the L-SIG bits as an int array; it is a separate call from the decoded L-SIG
		/// fetch above.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchLSigBits (string selectorString, double timeout, ref int[] lSigBits)
		{
			int[] lSigBitsTempData = null;
			int lSigBitsActualArraySize = 0;
			// The fetch result goes into locals, and the caller's variable is touched only after
			// the status check.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchLSIGBits(this._grpcSessionInfo, selectorString, timeout, ref lSigBitsTempData, out lSigBitsActualArraySize));
			if (returnValue >= 0)
			{
				lSigBits = lSigBitsTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the pilot constellation points. As with the data constellation, the ref
		/// parameter is repointed at the call's array on success.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchPilotConstellationTrace (string selectorString, double timeout, ref global::NationalInstruments.ComplexSingle[] pilotConstellation)
		{
			global::NationalInstruments.ComplexSingle[] pilotConstellationTempData = null;
			int pilotConstellationActualArraySize = 0;
			// Passes a null array by reference so that the call supplies storage sized to its own
			// result.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchPilotConstellationTrace(this._grpcSessionInfo, selectorString, timeout, ref pilotConstellationTempData, out pilotConstellationActualArraySize));
			if (returnValue >= 0)
			{
				// A non-negative status publishes the new array; a negative one leaves
				// pilotConstellation unchanged.
				pilotConstellation = pilotConstellationTempData;
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the preamble frequency error trace into a waveform, with timing taken from the
		/// x0 and dx returned alongside the samples.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchPreambleFrequencyErrorTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> preambleFrequencyError)
		{
			float[] preambleFrequencyErrorData = null;
			int preambleFrequencyErrorActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// All four outputs come from this call; the waveform below is built only from them.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleFrequencyErrorTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref preambleFrequencyErrorData, out preambleFrequencyErrorActualArraySize));
			if (returnValue >= 0)
			{
				// Null input yields a new waveform, while a non-null one is refilled, which also
				// affects any other code holding it.
				preambleFrequencyError = preambleFrequencyError ?? new global::NationalInstruments.AnalogWaveform<float>(preambleFrequencyErrorActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        preambleFrequencyErrorTempWfm = ((global::System.IServiceProvider)preambleFrequencyError).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				preambleFrequencyErrorTempWfm.LoadDataNoChangedEvent(preambleFrequencyErrorData);
				// Regular timing means that sample n sits at x0 + n × dx; for example, x0 = 0 and
				// dx = 2 put sample 3 at 6.
				preambleFrequencyErrorTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				preambleFrequencyErrorTempWfm.OnChanged(0, preambleFrequencyError.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches three traces from one call: the spectral-flatness mean and its lower and upper
		/// masks. They share one count and one pair of x0 and dx, so all three waveforms get
		/// identical timing. Each waveform is created independently if null and is loaded and
		/// notified in turn, in the order mean, lower mask, upper mask.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchSpectralFlatnessMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> spectralFlatnessMean, ref global::NationalInstruments.AnalogWaveform<float> spectralFlatnessLowerMask, ref global::NationalInstruments.AnalogWaveform<float> spectralFlatnessUpperMask)
		{
			float[] spectralFlatnessMeanData = null;
			float[] spectralFlatnessLowerMaskData = null;
			float[] spectralFlatnessUpperMaskData = null;
			// A single count serves all three arrays, and it sizes any of the three waveforms that
			// has to be created.
			int actualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The three arrays and the shared timing come from one call, so the masks line up
			// sample for sample with the mean.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchSpectralFlatnessMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectralFlatnessMeanData, ref spectralFlatnessLowerMaskData, ref spectralFlatnessUpperMaskData, out actualArraySize));
			if (returnValue >= 0)
			{
				spectralFlatnessMean = spectralFlatnessMean ?? new global::NationalInstruments.AnalogWaveform<float>(actualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        spectralFlatnessMeanTempWfm = ((global::System.IServiceProvider)spectralFlatnessMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				spectralFlatnessMeanTempWfm.LoadDataNoChangedEvent(spectralFlatnessMeanData);
				spectralFlatnessMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// The mean's notification fires before the masks are loaded, so a listener on the
				// mean waveform sees the masks still holding their previous contents.
				spectralFlatnessMeanTempWfm.OnChanged(0, spectralFlatnessMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
				// Each mask waveform is reused or created on its own; for example, a null lower
				// mask with a non-null mean still yields a new lower-mask waveform.
				spectralFlatnessLowerMask = spectralFlatnessLowerMask ?? new global::NationalInstruments.AnalogWaveform<float>(actualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        spectralFlatnessLowerMaskTempWfm = ((global::System.IServiceProvider)spectralFlatnessLowerMask).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				spectralFlatnessLowerMaskTempWfm.LoadDataNoChangedEvent(spectralFlatnessLowerMaskData);
				// The same dx and x0 are applied as for the mean, which keeps the three waveforms'
				// x-axes identical.
				spectralFlatnessLowerMaskTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				spectralFlatnessLowerMaskTempWfm.OnChanged(0, spectralFlatnessLowerMask.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
				// The upper mask follows the same reuse-or-create rule and is handled last.
				spectralFlatnessUpperMask = spectralFlatnessUpperMask ?? new global::NationalInstruments.AnalogWaveform<float>(actualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        spectralFlatnessUpperMaskTempWfm = ((global::System.IServiceProvider)spectralFlatnessUpperMask).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				spectralFlatnessUpperMaskTempWfm.LoadDataNoChangedEvent(spectralFlatnessUpperMaskData);
				spectralFlatnessUpperMaskTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// This is the final notification of the three; at this point the mean, lower mask
				// and upper mask all hold data from this fetch.
				spectralFlatnessUpperMaskTempWfm.OnChanged(0, spectralFlatnessUpperMask.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the stream data RMS EVM per symbol mean trace into a waveform through the
		/// silent-load-then-notify sequence.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> streamDataRmsEvmPerSymbolMean)
		{
			float[] streamDataRmsEvmPerSymbolMeanData = null;
			int streamDataRmsEvmPerSymbolMeanActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The x0 and dx returned here set the waveform's offset and spacing for these samples.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref streamDataRmsEvmPerSymbolMeanData, out streamDataRmsEvmPerSymbolMeanActualArraySize));
			if (returnValue >= 0)
			{
				// The ref waveform is replaced only when it is null; otherwise the caller's object
				// is loaded in place.
				streamDataRmsEvmPerSymbolMean = streamDataRmsEvmPerSymbolMean ?? new global::NationalInstruments.AnalogWaveform<float>(streamDataRmsEvmPerSymbolMeanActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        streamDataRmsEvmPerSymbolMeanTempWfm = ((global::System.IServiceProvider)streamDataRmsEvmPerSymbolMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				streamDataRmsEvmPerSymbolMeanTempWfm.LoadDataNoChangedEvent(streamDataRmsEvmPerSymbolMeanData);
				streamDataRmsEvmPerSymbolMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// Notifies once over the whole waveform after both data and timing are in place.
				streamDataRmsEvmPerSymbolMeanTempWfm.OnChanged(0, streamDataRmsEvmPerSymbolMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the stream pilot RMS EVM per symbol mean trace, following the same waveform
		/// flow.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean)
		{
			float[] streamPilotRmsEvmPerSymbolMeanData = null;
			int streamPilotRmsEvmPerSymbolMeanActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The call fills the samples, count and timing together inside the lambda passed to
			// TestForError.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref streamPilotRmsEvmPerSymbolMeanData, out streamPilotRmsEvmPerSymbolMeanActualArraySize));
			if (returnValue >= 0)
			{
				// On failure this line is not reached, so the caller's waveform keeps its previous
				// data and timing.
				streamPilotRmsEvmPerSymbolMean = streamPilotRmsEvmPerSymbolMean ?? new global::NationalInstruments.AnalogWaveform<float>(streamPilotRmsEvmPerSymbolMeanActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        streamPilotRmsEvmPerSymbolMeanTempWfm = ((global::System.IServiceProvider)streamPilotRmsEvmPerSymbolMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				streamPilotRmsEvmPerSymbolMeanTempWfm.LoadDataNoChangedEvent(streamPilotRmsEvmPerSymbolMeanData);
				// x0 is the offset and dx the spacing; for example, x0 = 1 and dx = 1 place sample
				// 0 at 1.
				streamPilotRmsEvmPerSymbolMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				streamPilotRmsEvmPerSymbolMeanTempWfm.OnChanged(0, streamPilotRmsEvmPerSymbolMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the stream RMS EVM per subcarrier mean trace into a waveform, with the same
		/// reuse and notification rules.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> streamRmsEvmPerSubcarrierMean)
		{
			float[] streamRmsEvmPerSubcarrierMeanData = null;
			int streamRmsEvmPerSubcarrierMeanActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The samples and timing come back in one call, so they describe the same result.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref streamRmsEvmPerSubcarrierMeanData, out streamRmsEvmPerSubcarrierMeanActualArraySize));
			if (returnValue >= 0)
			{
				// The count sizes a new waveform only when the caller passed null.
				streamRmsEvmPerSubcarrierMean = streamRmsEvmPerSubcarrierMean ?? new global::NationalInstruments.AnalogWaveform<float>(streamRmsEvmPerSubcarrierMeanActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        streamRmsEvmPerSubcarrierMeanTempWfm = ((global::System.IServiceProvider)streamRmsEvmPerSubcarrierMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				streamRmsEvmPerSubcarrierMeanTempWfm.LoadDataNoChangedEvent(streamRmsEvmPerSubcarrierMeanData);
				streamRmsEvmPerSubcarrierMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// A single notification follows the silent data and timing loads.
				streamRmsEvmPerSubcarrierMeanTempWfm.OnChanged(0, streamRmsEvmPerSubcarrierMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the stream RMS EVM per symbol mean trace into a waveform.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace (string selectorString, double timeout, ref global::NationalInstruments.AnalogWaveform<float> streamRmsEvmPerSymbolMean)
		{
			float[] streamRmsEvmPerSymbolMeanData = null;
			int streamRmsEvmPerSymbolMeanActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The selector and timeout pass through unchanged together with this object's session
			// info.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace(this._grpcSessionInfo, selectorString, timeout, out x0, out dx, ref streamRmsEvmPerSymbolMeanData, out streamRmsEvmPerSymbolMeanActualArraySize));
			if (returnValue >= 0)
			{
				// A non-null input waveform is refilled in place rather than replaced.
				streamRmsEvmPerSymbolMean = streamRmsEvmPerSymbolMean ?? new global::NationalInstruments.AnalogWaveform<float>(streamRmsEvmPerSymbolMeanActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        streamRmsEvmPerSymbolMeanTempWfm = ((global::System.IServiceProvider)streamRmsEvmPerSymbolMean).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				streamRmsEvmPerSymbolMeanTempWfm.LoadDataNoChangedEvent(streamRmsEvmPerSymbolMeanData);
				streamRmsEvmPerSymbolMeanTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// Listeners are told once that the entire waveform changed.
				streamRmsEvmPerSymbolMeanTempWfm.OnChanged(0, streamRmsEvmPerSymbolMean.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the chain EVM per symbol for one subcarrier, with subcarrierIndex forwarded
		/// unchanged to the call. The result is loaded into a waveform using the same reuse, timing
		/// and notification steps as the other traces.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace (string selectorString, double timeout, int subcarrierIndex, ref global::NationalInstruments.AnalogWaveform<float> subcarrierChainEvmPerSymbol)
		{
			float[] subcarrierChainEvmPerSymbolData = null;
			int subcarrierChainEvmPerSymbolActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// subcarrierIndex is passed straight through, so any range check on it happens in the
			// called method, and a rejection shows up only as the status.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace(this._grpcSessionInfo, selectorString, timeout, subcarrierIndex, out x0, out dx, ref subcarrierChainEvmPerSymbolData, out subcarrierChainEvmPerSymbolActualArraySize));
			if (returnValue >= 0)
			{
				// With a null input, the new waveform is sized from the count returned for this
				// subcarrier.
				subcarrierChainEvmPerSymbol = subcarrierChainEvmPerSymbol ?? new global::NationalInstruments.AnalogWaveform<float>(subcarrierChainEvmPerSymbolActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        subcarrierChainEvmPerSymbolTempWfm = ((global::System.IServiceProvider)subcarrierChainEvmPerSymbol).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				subcarrierChainEvmPerSymbolTempWfm.LoadDataNoChangedEvent(subcarrierChainEvmPerSymbolData);
				subcarrierChainEvmPerSymbolTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// The notification covers the whole waveform after its data and timing are both
				// set.
				subcarrierChainEvmPerSymbolTempWfm.OnChanged(0, subcarrierChainEvmPerSymbol.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the stream EVM per symbol for one subcarrier. The index is forwarded as given,
		/// and the result fills a waveform like the chain variant above.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace (string selectorString, double timeout, int subcarrierIndex, ref global::NationalInstruments.AnalogWaveform<float> subcarrierStreamEVMPerSymbol)
		{
			float[] subcarrierStreamEVMPerSymbolData = null;
			int subcarrierStreamEVMPerSymbolActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// The subcarrier index travels with the selector and timeout; the waveform timing
			// comes back from the same call.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace(this._grpcSessionInfo, selectorString, timeout, subcarrierIndex, out x0, out dx, ref subcarrierStreamEVMPerSymbolData, out subcarrierStreamEVMPerSymbolActualArraySize));
			if (returnValue >= 0)
			{
				// A caller-supplied waveform is reused, and a new one is made only for null.
				subcarrierStreamEVMPerSymbol = subcarrierStreamEVMPerSymbol ?? new global::NationalInstruments.AnalogWaveform<float>(subcarrierStreamEVMPerSymbolActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        subcarrierStreamEVMPerSymbolTempWfm = ((global::System.IServiceProvider)subcarrierStreamEVMPerSymbol).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				subcarrierStreamEVMPerSymbolTempWfm.LoadDataNoChangedEvent(subcarrierStreamEVMPerSymbolData);
				// The offset and spacing are taken from this fetch, so a reused waveform's old
				// timing is replaced.
				subcarrierStreamEVMPerSymbolTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				subcarrierStreamEVMPerSymbolTempWfm.OnChanged(0, subcarrierStreamEVMPerSymbol.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
		/// <summary>
		/// Fetches the chain EVM per subcarrier for one symbol, with symbolIndex forwarded
		/// unchanged. The waveform is handled as in the other traces: reuse or create it, load data
		/// and timing silently, then raise one change notification.
		/// </summary>
		[global::System.Security.SecurityCritical]
		public int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace (string selectorString, double timeout, int symbolIndex, ref global::NationalInstruments.AnalogWaveform<float> symbolChainEvmPerSubcarrier)
		{
			float[] symbolChainEvmPerSubcarrierData = null;
			int symbolChainEvmPerSubcarrierActualArraySize = 0;
			double x0 = 0;
			double dx = 0;
			// symbolIndex is not checked here, and an unaccepted value is reported only through
			// the returned status.
			int returnValue = TestForError(() => global::NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace(this._grpcSessionInfo, selectorString, timeout, symbolIndex, out x0, out dx, ref symbolChainEvmPerSubcarrierData, out symbolChainEvmPerSubcarrierActualArraySize));
			if (returnValue >= 0)
			{
				// The returned count sizes a new waveform when the caller passed null; otherwise
				// the caller's waveform is refilled.
				symbolChainEvmPerSubcarrier = symbolChainEvmPerSubcarrier ?? new global::NationalInstruments.AnalogWaveform<float>(symbolChainEvmPerSubcarrierActualArraySize);
				global::NationalInstruments.Restricted.IAnalogWaveformService2<float>
				        symbolChainEvmPerSubcarrierTempWfm = ((global::System.IServiceProvider)symbolChainEvmPerSubcarrier).GetService(typeof(global::NationalInstruments.Restricted.IAnalogWaveformService2<float>))
				                                     as global::NationalInstruments.Restricted.IAnalogWaveformService2<float>;
				symbolChainEvmPerSubcarrierTempWfm.LoadDataNoChangedEvent(symbolChainEvmPerSubcarrierData);
				symbolChainEvmPerSubcarrierTempWfm.SetTimingNoChangedEvent(global::NationalInstruments.PrecisionWaveformTiming.CreateWithRegularInterval(new global::NationalInstruments.PrecisionTimeSpan(dx), new global::NationalInstruments.PrecisionTimeSpan(x0)));
				// A single EntireWaveform notification runs last, once the samples and timing from
				// this call are both in place.
				symbolChainEvmPerSubcarrierTempWfm.OnChanged(0, symbolChainEvmPerSubcarrier.SampleCount, global::NationalInstruments.Restricted.WaveformChangeType.EntireWaveform);
			}
			return returnValue;
		}
	}
}
