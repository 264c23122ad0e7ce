/*
 * Fetches SEM, TXP, DSSS ModAcc, power ramp and OFDM ModAcc results over a gRPC session and
 * converts them into the caller's out values, arrays or AnalogWaveform<float> objects. Every
 * method wraps one static call into RFmxWlanMXGrpcMethods inside a lambda handed to TestForError.
 * That call receives the shared _grpcSessionInfo along with the caller's selector string and
 * timeout, and the method returns the integer code that comes back. Scalar results are copied to
 * the out parameters whatever the code, while arrays and waveforms are written only when the code
 * is non-negative. Waveform results arrive as raw float samples plus a start x0 and an increment
 * dx, which are loaded into a caller-supplied or newly created waveform before one change
 * notification is raised.
 */
namespace NationalInstruments.RFmx.WlanMX.Internal
{
    using System;
    using System.Security;
    using NationalInstruments.Restricted;

    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, System.IDisposable, NationalInstruments.RFmx.InstrMX.Internal.IGrpcConnectionObserver

    {
        /// <summary>
        /// The attribute sits before the #region directive but still applies to
        /// SemFetchUpperOffsetMargin, since preprocessor regions do not separate an attribute from
        /// the declaration that follows it.
        /// </summary>
        [SecurityCritical()]
        #region SemMXInstr
        public int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            // The results land in locals rather than in the out parameters because C# does not
            // allow out parameters to be used inside a lambda. The zero initial values give
            // definite assignment, since the compiler cannot prove the lambda runs before the
            // locals are read below.
            int measurementStatusTemp = 0;
            double marginTemp = 0;
            double marginFrequencyTemp = 0;
            double marginAbsolutePowerTemp = 0;
            double marginRelativePowerTemp = 0;
            // TestForError receives the gRPC call as a delegate, and its return value becomes this
            // method's result. The remote call fills the five locals through its own out
            // arguments.
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.SEMFetchUpperOffsetMargin(_grpcSessionInfo, selectorString, timeout, out measurementStatusTemp, out marginTemp, out marginFrequencyTemp, out marginAbsolutePowerTemp, out marginRelativePowerTemp); });
            // The status arrives as a plain int and is cast with no range check, so a value that
            // matches no named member still becomes an enum value. For example, an unmapped 7
            // turns into (RFmxWlanMXSemUpperOffsetMeasurementStatus)7 rather than failing.
            measurementStatus = (RFmxWlanMXSemUpperOffsetMeasurementStatus)measurementStatusTemp;
            // Unlike the array and waveform fetches further down, these copies run whatever the
            // error code is, so the caller must check the returned code before relying on the four
            // doubles.
            margin = marginTemp;
            marginFrequency = marginFrequencyTemp;
            marginAbsolutePower = marginAbsolutePowerTemp;
            marginRelativePower = marginRelativePowerTemp;
            // The method does not branch on the code itself; it hands it back unchanged, leaving
            // the handling of negative values to the caller.
            return errorCode;

        }



        /// <summary>
        /// Follows the same flow as the margin fetch. Five double locals are filled by the gRPC
        /// call and copied to the out parameters regardless of the returned code.
        /// </summary>
        [SecurityCritical()]
        public int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            // The zero initializers are needed for definite assignment, because the compiler
            // cannot see that the lambda which writes these locals has executed by the time they
            // are copied.
            double totalAbsolutePowerTemp = 0;
            double totalRelativePowerTemp = 0;
            double peakAbsolutePowerTemp = 0;
            double peakFrequencyTemp = 0;
            double peakRelativePowerTemp = 0;
            // Only the error code leaves the lambda; the five measured values travel back through
            // the captured locals.
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.SEMFetchUpperOffsetPower(_grpcSessionInfo, selectorString, timeout, out totalAbsolutePowerTemp, out totalRelativePowerTemp, out peakAbsolutePowerTemp, out peakFrequencyTemp, out peakRelativePowerTemp); });
            // The copies are unconditional, so on a negative code the caller still receives
            // whatever the locals hold at this point.
            totalAbsolutePower = totalAbsolutePowerTemp;
            totalRelativePower = totalRelativePowerTemp;
            peakAbsolutePower = peakAbsolutePowerTemp;
            peakFrequency = peakFrequencyTemp;
            peakRelativePower = peakRelativePowerTemp;
            return errorCode;
        }
        #endregion // SemMXInstr

        #region TxpMXInstr
        /// <summary>
        /// Fetches two parallel double arrays in one call. The caller's ref arrays are swapped for
        /// the ones the call returns, and this happens only when the code is non-negative.
        /// </summary>
        [SecurityCritical()]
        public int TxpFetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            // The temporary arrays start as null rather than as the caller's arrays, so any buffer
            // passed in by the caller is never handed to the gRPC call. A ref parameter also could
            // not be captured by the lambda.
            double[] tempAveragePowerMeanData = null;
            double[] tempPeakPowerMaximumData = null;
            int actualArraySize = 0;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.TXPFetchMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempAveragePowerMeanData, ref tempPeakPowerMaximumData, out actualArraySize); });
            // A negative code leaves both caller references as they were, so arrays passed in stay
            // intact on failure. Both assignments test the same code, which means the pair is
            // always replaced together or not at all.
            if (errorCode >= 0) { averagePowerMean = tempAveragePowerMeanData; } ;
            if (errorCode >= 0) { peakPowerMaximum = tempPeakPowerMaximumData; } ;
            return errorCode;
        }
        /// <summary>
        /// Returns the power trace as a waveform whose samples and regular timing both come from a
        /// single gRPC call. A waveform passed in by the caller is reused; a null one is replaced
        /// by a new waveform.
        /// </summary>
        [SecurityCritical()]
        public int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            // The samples, the sample count and the timing go into locals because the ref waveform
            // cannot be captured by the lambda. The zero values for x0 and dx exist only for
            // definite assignment.
            Single[] powerData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            // x0 is the position of the first sample and dx is the spacing between samples; both
            // come back alongside the float samples and the array size.
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.TXPFetchPowerTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref powerData, out actualArraySize); });
            // On a negative code nothing about the caller's waveform changes, so a waveform passed
            // in as null stays null.
            if (errorCode >= 0)
            {
                // A null argument gets a new waveform sized by actualArraySize. A non-null
                // argument is kept, so any reference the caller already holds to that object sees
                // the new samples.
                power = power ?? new AnalogWaveform<float>(actualArraySize);
                // Data and timing are written through the IAnalogWaveformService2<Single> service,
                // which is obtained from the waveform via IServiceProvider, rather than through
                // its public members.
                var  analogWaveformSetHandler = ((IServiceProvider)power).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                // Both the data load and the timing update use the calls named NoChangedEvent, so
                // the waveform holds both its new samples and its new timing before any
                // notification goes out.
                analogWaveformSetHandler.LoadDataNoChangedEvent(powerData);
                // Regular timing uses interval dx and start x0, so sample k sits at x0 + k × dx.
                // For example, with x0 = 0.5 and dx = 0.1, sample 3 sits at 0.5 + 0.3 = 0.8.
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // A single OnChanged call with DataAndTiming stands for both updates above.
                // SampleCount is read after the load, so the notified range matches the loaded
                // samples rather than the capacity used when the waveform was created.
                analogWaveformSetHandler.OnChanged( 0, power.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        #endregion // TxpMXInstr

        #region DsssModAccMXInstr
        /// <summary>
        /// Returns the constellation as a ComplexSingle array and replaces the caller's reference
        /// only when the code is non-negative.
        /// </summary>
        [SecurityCritical()]
        public int DsssModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            // This starts as null, so the gRPC call supplies its own array instead of writing into
            // the caller's.
            ComplexSingle[] tempConstellationData = null;
            int actualArraySize = 0;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.DSSSModAccFetchConstellationTrace(_grpcSessionInfo, selectorString, timeout, ref tempConstellationData, out actualArraySize); });
            // On failure the caller keeps the array they passed in, which may be null.
            if (errorCode >= 0) { constellation = tempConstellationData; } ;
            return errorCode;
        }
        /// <summary>
        /// Uses the same pattern as the TXP array fetch. The average and peak gate power arrays are
        /// swapped in together on success and left untouched on failure.
        /// </summary>
        [SecurityCritical()]
        public int DsssModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            double[] tempAveragePowerMeanData = null;
            double[] tempPeakPowerMaximumData = null;
            int actualArraySize = 0;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.DSSSModAccFetchCustomGatePowersArray(_grpcSessionInfo, selectorString, timeout, ref tempAveragePowerMeanData, ref tempPeakPowerMaximumData, out actualArraySize); });
            // Both conditions test the same code, so the two returned arrays never end up coming
            // from different calls.
            if (errorCode >= 0) { averagePowerMean = tempAveragePowerMeanData; } ;
            if (errorCode >= 0) { peakPowerMaximum = tempPeakPowerMaximumData; } ;
            return errorCode;
        }
        /// <summary>
        /// Returns the decoded header bits as an Int32 array; the caller's reference changes only
        /// when the code is non-negative.
        /// </summary>
        [SecurityCritical()]
        public int DsssModAccFetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref Int32[] decodedHeaderBits)
        {
            Int32[] tempDecodedHeaderBitsData = null;
            int actualArraySize = 0;
            // The returned array replaces the caller's array rather than being copied into it, so
            // its length comes from the call and not from any buffer the caller supplied.
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.DSSSModAccFetchDecodedHeaderBitsTrace(_grpcSessionInfo, selectorString, timeout, ref tempDecodedHeaderBitsData, out actualArraySize); });
            if (errorCode >= 0) { decodedHeaderBits = tempDecodedHeaderBitsData; } ;
            return errorCode;
        }
        /// <summary>
        /// Works like the header-bit fetch but for the PSDU bits: the Int32 array from the call
        /// replaces the caller's reference only on a non-negative code.
        /// </summary>
        [SecurityCritical()]
        public int DsssModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref Int32[] decodedPsduBits)
        {
            Int32[] tempDecodedPsduBitsData = null;
            int actualArraySize = 0;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.DSSSModAccFetchDecodedPSDUBitsTrace(_grpcSessionInfo, selectorString, timeout, ref tempDecodedPsduBitsData, out actualArraySize); });
            // On a negative code decodedPsduBits keeps whatever reference the caller passed in.
            if (errorCode >= 0) { decodedPsduBits = tempDecodedPsduBitsData; } ;
            return errorCode;
        }
        /// <summary>
        /// Builds the mean EVM-per-chip waveform the same way as the TXP power trace. The samples,
        /// x0 and dx come from one call and are loaded into a reused or new waveform, followed by a
        /// single change notification.
        /// </summary>
        [SecurityCritical()]
        public int DsssModAccFetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean)
        {
            Single[] evmPerChipMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.DSSSModAccFetchEVMPerChipMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref evmPerChipMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                // The new waveform is sized by actualArraySize only when the caller passed null;
                // an existing waveform is kept as is.
                evmPerChipMean = evmPerChipMean ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandler = ((IServiceProvider)evmPerChipMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandler.LoadDataNoChangedEvent(evmPerChipMeanData);
                // The same regular-interval rule applies here: sample k sits at x0 + k × dx.
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, evmPerChipMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        #endregion // DsssModAccMXInstr

        #region PowerRampMXInstr
        /// <summary>
        /// Fills four waveforms from one call. All four share one x0, one dx and one
        /// actualArraySize, so they end up on an identical axis.
        /// </summary>
        [SecurityCritical()]
        public int PowerRampFetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            // There are four separate sample buffers, all filled by the same gRPC call in the
            // order the ref arguments appear.
            Single[] rawWaveformData = null;
            Single[] processedWaveformData = null;
            Single[] thresholdData = null;
            Single[] powerReferenceData = null;
            int actualArraySize = 0;
            // x0 and dx are captured only once and are applied to every one of the four waveforms
            // below.
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.PowerRampFetchFallTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, out actualArraySize); });
            // On a non-negative code all four waveforms are updated; on a negative code none of
            // them is touched.
            if (errorCode >= 0)
            {
                // Each null argument gets its own new waveform sized by the shared
                // actualArraySize. Non-null arguments are reused independently, so a caller may
                // pass some waveforms and leave others null.
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerRawWaveform = ((IServiceProvider)rawWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerRawWaveform.LoadDataNoChangedEvent(rawWaveformData);
                analogWaveformSetHandlerRawWaveform.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // The notification for rawWaveform is raised before processedWaveform is loaded,
                // so anything reacting to it sees the other three waveforms still holding their
                // earlier contents.
                analogWaveformSetHandlerRawWaveform.OnChanged( 0, rawWaveform.SampleCount,  WaveformChangeType.DataAndTiming);
                // This repeats the same load, time and notify sequence for the processed trace,
                // using the same dx and x0 as the raw trace.
                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerProcessedWaveform = ((IServiceProvider)processedWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerProcessedWaveform.LoadDataNoChangedEvent(processedWaveformData);
                analogWaveformSetHandlerProcessedWaveform.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerProcessedWaveform.OnChanged( 0, processedWaveform.SampleCount,  WaveformChangeType.DataAndTiming);
                // The threshold waveform follows the same sequence, so its samples line up index
                // for index with the raw and processed traces.
                threshold = threshold ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerThreshold = ((IServiceProvider)threshold).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerThreshold.LoadDataNoChangedEvent(thresholdData);
                analogWaveformSetHandlerThreshold.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerThreshold.OnChanged( 0, threshold.SampleCount,  WaveformChangeType.DataAndTiming);
                // The power reference is the last waveform to be loaded and notified, so its
                // notification is raised only after the other three have been updated.
                powerReference = powerReference ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerPowerReference = ((IServiceProvider)powerReference).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerPowerReference.LoadDataNoChangedEvent(powerReferenceData);
                analogWaveformSetHandlerPowerReference.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerPowerReference.OnChanged( 0, powerReference.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Mirrors the fall trace fetch and differs only in the gRPC method it calls. The four
        /// waveforms again share one x0, one dx and one size.
        /// </summary>
        [SecurityCritical()]
        public int PowerRampFetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            Single[] rawWaveformData = null;
            Single[] processedWaveformData = null;
            Single[] thresholdData = null;
            Single[] powerReferenceData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.PowerRampFetchRiseTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref rawWaveformData, ref processedWaveformData, ref thresholdData, ref powerReferenceData, out actualArraySize); });
            // As with the fall trace, a negative code leaves all four caller waveforms unchanged.
            if (errorCode >= 0)
            {
                // Null arguments are replaced individually, each with a new waveform of
                // actualArraySize samples.
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerRawWaveform = ((IServiceProvider)rawWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerRawWaveform.LoadDataNoChangedEvent(rawWaveformData);
                analogWaveformSetHandlerRawWaveform.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // Each waveform is notified right after its own load, before the next waveform is
                // filled.
                analogWaveformSetHandlerRawWaveform.OnChanged( 0, rawWaveform.SampleCount,  WaveformChangeType.DataAndTiming);
                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerProcessedWaveform = ((IServiceProvider)processedWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerProcessedWaveform.LoadDataNoChangedEvent(processedWaveformData);
                analogWaveformSetHandlerProcessedWaveform.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerProcessedWaveform.OnChanged( 0, processedWaveform.SampleCount,  WaveformChangeType.DataAndTiming);
                threshold = threshold ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerThreshold = ((IServiceProvider)threshold).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerThreshold.LoadDataNoChangedEvent(thresholdData);
                analogWaveformSetHandlerThreshold.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerThreshold.OnChanged( 0, threshold.SampleCount,  WaveformChangeType.DataAndTiming);
                powerReference = powerReference ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerPowerReference = ((IServiceProvider)powerReference).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerPowerReference.LoadDataNoChangedEvent(powerReferenceData);
                analogWaveformSetHandlerPowerReference.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerPowerReference.OnChanged( 0, powerReference.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        #endregion // PowerRampMXInstr
        #region OfdmModAccMXInstr
        /// <summary>
        /// Delivers the per-symbol mean data RMS EVM as a single waveform, using the same load,
        /// time and notify sequence as the other single-trace fetches.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean)
        {
            Single[] chainDataRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref chainDataRmsEvmPerSymbolMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                // A caller-supplied waveform is reused; a new one is created only for null.
                chainDataRmsEvmPerSymbolMean = chainDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandler = ((IServiceProvider)chainDataRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandler.LoadDataNoChangedEvent(chainDataRmsEvmPerSymbolMeanData);
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, chainDataRmsEvmPerSymbolMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Handles the pilot counterpart of the data-EVM fetch and follows the same single-waveform
        /// sequence.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean)
        {
            Single[] chainPilotRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref chainPilotRmsEvmPerSymbolMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                chainPilotRmsEvmPerSymbolMean = chainPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                // The service lookup goes through IServiceProvider, so the waveform's data and
                // timing are replaced without going through its public setters.
                var  analogWaveformSetHandler = ((IServiceProvider)chainPilotRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandler.LoadDataNoChangedEvent(chainPilotRmsEvmPerSymbolMeanData);
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, chainPilotRmsEvmPerSymbolMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// The x0 and dx for this per-subcarrier trace are stored as PrecisionTimeSpan values, so
        /// the waveform timing carries whatever units the call returns for its axis.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean)
        {
            Single[] chainRmsEvmPerSubcarrierMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref chainRmsEvmPerSubcarrierMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                chainRmsEvmPerSubcarrierMean = chainRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandler = ((IServiceProvider)chainRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                // The loaded array becomes the waveform's sample set, and actualArraySize affects
                // only the capacity of a newly created waveform.
                analogWaveformSetHandler.LoadDataNoChangedEvent(chainRmsEvmPerSubcarrierMeanData);
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, chainRmsEvmPerSubcarrierMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Handles the combined per-symbol mean RMS EVM and follows the same single-waveform flow
        /// as the data and pilot variants above.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean)
        {
            Single[] chainRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref chainRmsEvmPerSymbolMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                chainRmsEvmPerSymbolMean = chainRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandler = ((IServiceProvider)chainRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandler.LoadDataNoChangedEvent(chainRmsEvmPerSymbolMeanData);
                // The timing is set with interval dx first and start x0 second, matching the
                // argument order used in every other fetch in this class.
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, chainRmsEvmPerSymbolMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Returns the magnitude and phase of the mean channel frequency response as two waveforms
        /// that share one x0, one dx and one size.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase)
        {
            Single[] channelFrequencyResponseMeanMagnitudeData = null;
            Single[] channelFrequencyResponseMeanPhaseData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchChannelFrequencyResponseMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref channelFrequencyResponseMeanMagnitudeData, ref channelFrequencyResponseMeanPhaseData, out actualArraySize); });
            if (errorCode >= 0)
            {
                // The magnitude waveform is filled and notified completely before the phase
                // waveform is touched.
                channelFrequencyResponseMeanMagnitude = channelFrequencyResponseMeanMagnitude ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerChannelFrequencyResponseMeanMagnitude = ((IServiceProvider)channelFrequencyResponseMeanMagnitude).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerChannelFrequencyResponseMeanMagnitude.LoadDataNoChangedEvent(channelFrequencyResponseMeanMagnitudeData);
                analogWaveformSetHandlerChannelFrequencyResponseMeanMagnitude.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerChannelFrequencyResponseMeanMagnitude.OnChanged( 0, channelFrequencyResponseMeanMagnitude.SampleCount,  WaveformChangeType.DataAndTiming);
                // The phase waveform gets the same timing as the magnitude waveform, so index k of
                // each refers to the same point.
                channelFrequencyResponseMeanPhase = channelFrequencyResponseMeanPhase ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerChannelFrequencyResponseMeanPhase = ((IServiceProvider)channelFrequencyResponseMeanPhase).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerChannelFrequencyResponseMeanPhase.LoadDataNoChangedEvent(channelFrequencyResponseMeanPhaseData);
                analogWaveformSetHandlerChannelFrequencyResponseMeanPhase.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerChannelFrequencyResponseMeanPhase.OnChanged( 0, channelFrequencyResponseMeanPhase.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Fetches the mean group delay as a single waveform in the same way as the other OFDM
        /// single-trace fetches.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean)
        {
            Single[] groupDelayMeanData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchGroupDelayMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref groupDelayMeanData, out actualArraySize); });
            if (errorCode >= 0)
            {
                // A new waveform is created only for a null argument, sized by the count returned
                // with the samples.
                groupDelayMean = groupDelayMean ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandler = ((IServiceProvider)groupDelayMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandler.LoadDataNoChangedEvent(groupDelayMeanData);
                analogWaveformSetHandler.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandler.OnChanged( 0, groupDelayMean.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Returns the common pilot error as separate magnitude and phase waveforms that share one
        /// x0 and one dx.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            Single[] commonPilotErrorMagnitudeData = null;
            Single[] commonPilotErrorPhaseData = null;
            int actualArraySize = 0;
            double x0 = 0d;
            double dx = 0d;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchCommonPilotErrorTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, out actualArraySize); });
            if (errorCode >= 0)
            {
                // The magnitude waveform is loaded and notified before the phase waveform, just as
                // in the channel frequency response fetch.
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerCommonPilotErrorMagnitude = ((IServiceProvider)commonPilotErrorMagnitude).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerCommonPilotErrorMagnitude.LoadDataNoChangedEvent(commonPilotErrorMagnitudeData);
                analogWaveformSetHandlerCommonPilotErrorMagnitude.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerCommonPilotErrorMagnitude.OnChanged( 0, commonPilotErrorMagnitude.SampleCount,  WaveformChangeType.DataAndTiming);
                // A null phase argument gets its own new waveform even if the magnitude waveform
                // was supplied by the caller.
                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(actualArraySize);
                var  analogWaveformSetHandlerCommonPilotErrorPhase = ((IServiceProvider)commonPilotErrorPhase).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<Single>)) as NationalInstruments.Restricted.IAnalogWaveformService2<Single>;
                analogWaveformSetHandlerCommonPilotErrorPhase.LoadDataNoChangedEvent(commonPilotErrorPhaseData);
                analogWaveformSetHandlerCommonPilotErrorPhase.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval( new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                analogWaveformSetHandlerCommonPilotErrorPhase.OnChanged( 0, commonPilotErrorPhase.SampleCount,  WaveformChangeType.DataAndTiming);
            }
            return errorCode;
        }
        /// <summary>
        /// Uses the same pattern as the other custom gate power fetches. The two double arrays
        /// replace the caller's references together, and only when the returned code is
        /// non-negative.
        /// </summary>
        [SecurityCritical()]
        public int OfdmModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            double[] tempAveragePowerMeanData = null;
            double[] tempPeakPowerMaximumData = null;
            int actualArraySize = 0;
            int errorCode = TestForError(() => { return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.OFDMModAccFetchCustomGatePowersArray(_grpcSessionInfo, selectorString, timeout, ref tempAveragePowerMeanData, ref tempPeakPowerMaximumData, out actualArraySize); });
            // On a negative code both caller references stay as they were.
            if (errorCode >= 0) { averagePowerMean = tempAveragePowerMeanData; } ;
            if (errorCode >= 0) { peakPowerMaximum = tempPeakPowerMaximumData; } ;
            return errorCode;
        }
        #endregion // OfdmModAccMXInstr

    }

}
