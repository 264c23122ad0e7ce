/*
 * Fetches OFDM modulation-accuracy traces and arrays and spectral-emission-mask results over a
 * gRPC session, sends a software edge trigger, and lists named results. Each fetch follows one
 * shape. Empty locals are passed to a matching RFmxWlanMXGrpcMethods call inside a lambda that
 * TestForError runs with _grpcSessionInfo. The caller's ref arguments change only when the
 * returned status is zero or positive. Plain arrays are handed back by reference. Traces are
 * loaded into AnalogWaveform or Spectrum objects, reusing the caller's instance or creating one
 * sized by actualArraySize, with x0 and dx forming the axis.
 */
namespace NationalInstruments.RFmx.WlanMX.Internal
{
    using System;
    using System.Runtime.Versioning;
    using System.Security;
    using NationalInstruments.Restricted;
    using NationalInstruments.RFmx.WlanGrpc.Internal;
    using NationalInstruments.RFmx.InstrMX.Internal;
    using NationalInstruments.RFmx.InstrGrpc.Internal;

    [SecurityCritical]
    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable, IGrpcConnectionObserver
    {
        #region OFDMModAcc

        /// <summary>
        /// Loads the per-subcarrier EVM trace of the symbol chosen by symbolIndex into a waveform.
        /// On a negative status the caller's waveform is left exactly as passed in, null included.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, Int32 symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier)
        {
            // Starts null and goes to the call by ref. The array it holds afterwards is what gets
            // loaded into the waveform.
            float[] symbolStreamEvmPerSubcarrierData = null;
            // Filled by the call. It is read only when the caller passed a null waveform and a new
            // one must be constructed.
            int actualArraySize = 0;

            // x0 and dx need initial values even though the call sets them through out. The
            // compiler cannot assume the lambda runs, so without these values the reads further
            // down would not compile.
            double x0 = 0.0;
            double dx = 0.0;

            // The call is wrapped in a lambda so TestForError can run it. The Int32 that comes
            // back is returned unchanged at the end of the method.
            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace(_grpcSessionInfo, selectorString, timeout, symbolIndex, out x0, out dx, ref symbolStreamEvmPerSubcarrierData, out actualArraySize);});
            // Zero and positive codes are both treated as success and fill the outputs. Only
            // negative codes skip the block and leave every ref argument untouched.
            if (status >= 0)
            {
                // A waveform supplied by the caller is reused as the same instance. Only a null
                // reference is replaced, by a new waveform built with actualArraySize.
                symbolStreamEvmPerSubcarrier = symbolStreamEvmPerSubcarrier ?? new AnalogWaveform<float>(actualArraySize);
                // Data and timing are set through this service interface, obtained with
                // GetService, rather than through members of the waveform itself.
                IAnalogWaveformService2<float> service = symbolStreamEvmPerSubcarrier.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                // Data and then timing are set with the NoChangedEvent variants. The single
                // OnChanged call after them reports the update once, after both are in place.
                service.LoadDataNoChangedEvent(symbolStreamEvmPerSubcarrierData);
                // dx is the regular sample interval and x0 the start offset. With x0 = 2.0 and dx
                // = 0.5, sample 4 lies at 2.0 + 4 × 0.5 = 4.0 on the axis.
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                // SampleCount is read after the new data is loaded, so the reported range
                // 0..SampleCount covers the fetched samples rather than the waveform's earlier
                // length.
                service.OnChanged(0, symbolStreamEvmPerSubcarrier.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            // Returned whether or not the outputs were filled. Callers must check it before
            // trusting the ref argument.
            return status;
        }

        /// <summary>
        /// Returns the per-RU margins as a plain double array. The caller's reference is replaced,
        /// not written into, so an array it held before is left as it was.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU)
        {
            double[] tempUnusedToneErrorMarginPerRUData = null;
            int actualArraySize = 0;

            // Passing a null array by ref lets the call hand back an array of whatever length the
            // result has, without the caller sizing a buffer first.
            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUnusedToneErrorMarginPerRU(_grpcSessionInfo, selectorString, timeout, ref tempUnusedToneErrorMarginPerRUData, out actualArraySize);});
            if (status >= 0)
            {
                // Assigned only on success. If the call leaves the temporary null, the caller's
                // reference becomes null as well.
                unusedToneErrorMarginPerRU = tempUnusedToneErrorMarginPerRUData;
            }

            return status;
        }

        /// <summary>
        /// Fills two waveforms from one call. Both share the same x0, dx and actualArraySize, so
        /// each mask sample sits at the same axis position as the matching error sample.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask)
        {
            float[] unusedToneErrorData = null;
            float[] unusedToneErrorMaskData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            // Both data arrays and the shared axis come back together. No second call is needed,
            // and the two outputs cannot come from different fetches.
            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUnusedToneErrorMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref unusedToneErrorData, ref unusedToneErrorMaskData, out actualArraySize);});
            if (status >= 0)
            {
                // Same reuse-or-create rule as the single-trace fetches, applied to the first
                // output.
                unusedToneError = unusedToneError ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = unusedToneError.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(unusedToneErrorData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, unusedToneError.SampleCount, WaveformChangeType.AllNonDataProperties);
                // The mask follows the same steps through its own service instance. A null mask
                // gets a new waveform even when the first output was supplied by the caller, and
                // the reverse also holds.
                unusedToneErrorMask = unusedToneErrorMask ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service2 = unusedToneErrorMask.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service2.LoadDataNoChangedEvent(unusedToneErrorMaskData);
                // The same x0 and dx are applied again, so both outputs carry identical timing.
                service2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service2.OnChanged(0, unusedToneErrorMask.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Constellation points come back as one ComplexSingle array with no axis, so no x0 or dx
        /// is requested and no waveform wrapper is built.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation)
        {
            ComplexSingle[] tempUserDataConstellationData = null;
            int actualArraySize = 0;

            // actualArraySize is filled here but not consulted: the returned array's own Length is
            // what the caller sees.
            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserDataConstellationTrace(_grpcSessionInfo, selectorString, timeout, ref tempUserDataConstellationData, out actualArraySize);});
            if (status >= 0)
            {
                userDataConstellation = tempUserDataConstellationData;
            }

            return status;
        }

        /// <summary>
        /// Same handling as the user data constellation, for the pilot points: the array reference
        /// is replaced only on a non-negative status.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation)
        {
            ComplexSingle[] tempUserPilotConstellationData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserPilotConstellationTrace(_grpcSessionInfo, selectorString, timeout, ref tempUserPilotConstellationData, out actualArraySize);});
            if (status >= 0)
            {
                userPilotConstellation = tempUserPilotConstellationData;
            }

            return status;
        }

        /// <summary>
        /// Loads one averaged trace into a waveform, following the same steps as the symbol-stream
        /// EVM fetch but without a symbolIndex. The axis comes entirely from x0 and dx returned by
        /// the call.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean)
        {
            float[] userStreamDataRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref userStreamDataRmsEvmPerSymbolMeanData, out actualArraySize);});
            if (status >= 0)
            {
                userStreamDataRmsEvmPerSymbolMean = userStreamDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = userStreamDataRmsEvmPerSymbolMean.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(userStreamDataRmsEvmPerSymbolMeanData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, userStreamDataRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Same single-waveform steps as the data variant, for the pilot trace. A caller-supplied
        /// waveform keeps its identity and has its data and timing replaced.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean)
        {
            float[] userStreamPilotRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref userStreamPilotRmsEvmPerSymbolMeanData, out actualArraySize);});
            if (status >= 0)
            {
                userStreamPilotRmsEvmPerSymbolMean = userStreamPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = userStreamPilotRmsEvmPerSymbolMean.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(userStreamPilotRmsEvmPerSymbolMeanData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, userStreamPilotRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Same single-waveform steps. The x axis spacing and start are whatever the call reports
        /// in dx and x0; nothing here assumes a unit.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean)
        {
            float[] userStreamRmsEvmPerSubcarrierMeanData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref userStreamRmsEvmPerSubcarrierMeanData, out actualArraySize);});
            if (status >= 0)
            {
                userStreamRmsEvmPerSubcarrierMean = userStreamRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = userStreamRmsEvmPerSubcarrierMean.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(userStreamRmsEvmPerSubcarrierMeanData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, userStreamRmsEvmPerSubcarrierMean.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Same single-waveform steps as the other per-symbol mean fetches. On a negative status
        /// the ref argument, null or not, is left as passed in.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean)
        {
            float[] userStreamRmsEvmPerSymbolMeanData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref userStreamRmsEvmPerSymbolMeanData, out actualArraySize);});
            if (status >= 0)
            {
                userStreamRmsEvmPerSymbolMean = userStreamRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = userStreamRmsEvmPerSymbolMean.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(userStreamRmsEvmPerSymbolMeanData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, userStreamRmsEvmPerSymbolMean.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Returns the values as raw Int32 elements, with no conversion to bool and no packing. The
        /// reference is replaced only on success.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchVhtSigABits(string selectorString, double timeout, ref Int32[] vhtSigABits)
        {
            Int32[] tempVhtSigABitsData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchVHTSIGABits(_grpcSessionInfo, selectorString, timeout, ref tempVhtSigABitsData, out actualArraySize);});
            if (status >= 0)
            {
                vhtSigABits = tempVhtSigABitsData;
            }

            return status;
        }

        /// <summary>
        /// Same handling as the SIG-A fetch, for the SIG-B values.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchVhtSigBBits(string selectorString, double timeout, ref Int32[] vhtSigBBits)
        {
            Int32[] tempVhtSigBBitsData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchVHTSIGBBits(_grpcSessionInfo, selectorString, timeout, ref tempVhtSigBBitsData, out actualArraySize);});
            if (status >= 0)
            {
                vhtSigBBits = tempVhtSigBBitsData;
            }

            return status;
        }

        /// <summary>
        /// Fills a time-offset and a phase-offset waveform from one call. They share x0, dx and
        /// actualArraySize, so entry k of each refers to the same axis position.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord)
        {
            float[] timeOffsetPerRecordData = null;
            float[] phaseOffsetPerRecordData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref timeOffsetPerRecordData, ref phaseOffsetPerRecordData, out actualArraySize);});
            if (status >= 0)
            {
                timeOffsetPerRecord = timeOffsetPerRecord ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = timeOffsetPerRecord.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(timeOffsetPerRecordData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, timeOffsetPerRecord.SampleCount, WaveformChangeType.AllNonDataProperties);
                // The second output is created or reused on its own, independently of whether the
                // first was null.
                phaseOffsetPerRecord = phaseOffsetPerRecord ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service2 = phaseOffsetPerRecord.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service2.LoadDataNoChangedEvent(phaseOffsetPerRecordData);
                service2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service2.OnChanged(0, phaseOffsetPerRecord.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Loads into a Spectrum&lt;float&gt; instead of an AnalogWaveform. x0 becomes the start
        /// frequency and dx the frequency increment, with no PrecisionTimeSpan conversion.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean)
        {
            float[] phaseNoisePsdMeanData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchPhaseNoisePSDMeanTrace(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref phaseNoisePsdMeanData, out actualArraySize);});
            if (status >= 0)
            {
                phaseNoisePsdMean = phaseNoisePsdMean ?? new Spectrum<float>(actualArraySize);
                ISpectrumService<float> service = phaseNoisePsdMean.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                service.LoadDataNoChangedEvent(phaseNoisePsdMeanData);
                // With x0 = 100.0 and dx = 2.5, bin 8 lies at 100.0 + 8 × 2.5 = 120.0.
                service.SetStartFrequencyNoChangedEvent(x0);
                service.SetFrequencyIncrementNoChangedEvent(dx);
                // Raised once after data, start and increment are set, using the spectrum change
                // type rather than the waveform one.
                service.OnChanged(0, phaseNoisePsdMean.SampleCount, SpectrumChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Magnitude and phase arrive from one call and share x0, dx and actualArraySize, so both
        /// waveforms get identical timing.
        /// </summary>
        [SecurityCritical]
        public Int32 OfdmModAccFetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            float[] commonPilotErrorMagnitudeData = null;
            float[] commonPilotErrorPhaseData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.OFDMModAccFetchCommonPilotErrorTraceIndB(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref commonPilotErrorMagnitudeData, ref commonPilotErrorPhaseData, out actualArraySize);});
            if (status >= 0)
            {
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service = commonPilotErrorMagnitude.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service.LoadDataNoChangedEvent(commonPilotErrorMagnitudeData);
                service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service.OnChanged(0, commonPilotErrorMagnitude.SampleCount, WaveformChangeType.AllNonDataProperties);
                // Created or reused independently of the magnitude output, then given the same
                // timing values.
                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(actualArraySize);
                IAnalogWaveformService2<float> service2 = commonPilotErrorPhase.GetService(typeof(IAnalogWaveformService2<float>)) as IAnalogWaveformService2<float>;
                service2.LoadDataNoChangedEvent(commonPilotErrorPhaseData);
                service2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                service2.OnChanged(0, commonPilotErrorPhase.SampleCount, WaveformChangeType.AllNonDataProperties);
            }

            return status;
        }

        #endregion

        #region SEM

        /// <summary>
        /// Returns two parallel double arrays from one call. Both references are replaced together
        /// on success, or neither on failure.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            double[] tempAbsolutePowerData = null;
            double[] tempRelativePowerData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchCarrierMeasurementArray(_grpcSessionInfo, selectorString, timeout, ref tempAbsolutePowerData, ref tempRelativePowerData, out actualArraySize);});
            if (status >= 0)
            {
                absolutePower = tempAbsolutePowerData;
                relativePower = tempRelativePowerData;
            }

            return status;
        }

        /// <summary>
        /// Five parallel arrays come from one call. The four double arrays are passed through, and
        /// the status codes arrive as Int32 and are cast element by element to the lower-offset
        /// enum.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            // Holds the raw integer codes. The caller's enum array is built from this buffer only
            // after a non-negative status.
            Int32[] tempMeasurementStatusData = null;
            double[] tempMarginData = null;
            double[] tempMarginFrequencyData = null;
            double[] tempMarginAbsolutePowerData = null;
            double[] tempMarginRelativePowerData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchLowerOffsetMarginArray(_grpcSessionInfo, selectorString, timeout, ref tempMeasurementStatusData, ref tempMarginData, ref tempMarginFrequencyData, ref tempMarginAbsolutePowerData, ref tempMarginRelativePowerData, out actualArraySize);});
            if (status >= 0)
            {
                margin = tempMarginData;
                marginFrequency = tempMarginFrequencyData;
                marginAbsolutePower = tempMarginAbsolutePowerData;
                marginRelativePower = tempMarginRelativePowerData;
                // A C# enum cast keeps any integer value, so a code with no named enum member
                // still appears in the result as that number instead of raising an error.
                measurementStatus = Array.ConvertAll(tempMeasurementStatusData, ((Int32 value) => {return ((RFmxWlanMXSemLowerOffsetMeasurementStatus)value);}));
            }

            return status;
        }

        /// <summary>
        /// Five parallel power and frequency arrays from one call. All references are replaced
        /// together on a non-negative status and none otherwise.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            double[] tempTotalAbsolutePowerData = null;
            double[] tempTotalRelativePowerData = null;
            double[] tempPeakAbsolutePowerData = null;
            double[] tempPeakFrequencyData = null;
            double[] tempPeakRelativePowerData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchLowerOffsetPowerArray(_grpcSessionInfo, selectorString, timeout, ref tempTotalAbsolutePowerData, ref tempTotalRelativePowerData, ref tempPeakAbsolutePowerData, ref tempPeakFrequencyData, ref tempPeakRelativePowerData, out actualArraySize);});
            if (status >= 0)
            {
                totalAbsolutePower = tempTotalAbsolutePowerData;
                totalRelativePower = tempTotalRelativePowerData;
                peakAbsolutePower = tempPeakAbsolutePowerData;
                peakFrequency = tempPeakFrequencyData;
                peakRelativePower = tempPeakRelativePowerData;
            }

            return status;
        }

        /// <summary>
        /// Loads the SEM spectrum and its composite mask into two Spectrum&lt;float&gt; objects.
        /// Both share x0 as start frequency and dx as increment, so mask bin k lines up with
        /// spectrum bin k.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            float[] spectrumData = null;
            float[] compositeMaskData = null;
            int actualArraySize = 0;

            double x0 = 0.0;
            double dx = 0.0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchSpectrum(_grpcSessionInfo, selectorString, timeout, out x0, out dx, ref spectrumData, ref compositeMaskData, out actualArraySize);});
            if (status >= 0)
            {
                spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
                ISpectrumService<float> service = spectrum.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                service.LoadDataNoChangedEvent(spectrumData);
                service.SetStartFrequencyNoChangedEvent(x0);
                service.SetFrequencyIncrementNoChangedEvent(dx);
                service.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.AllNonDataProperties);
                // The mask is created or reused independently of the spectrum output and receives
                // the same start frequency and increment.
                compositeMask = compositeMask ?? new Spectrum<float>(actualArraySize);
                ISpectrumService<float> service2 = compositeMask.GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
                service2.LoadDataNoChangedEvent(compositeMaskData);
                service2.SetStartFrequencyNoChangedEvent(x0);
                service2.SetFrequencyIncrementNoChangedEvent(dx);
                service2.OnChanged(0, compositeMask.SampleCount, SpectrumChangeType.AllNonDataProperties);
            }

            return status;
        }

        /// <summary>
        /// Mirrors the lower-offset margin fetch, but the codes are cast to the upper-offset enum
        /// type.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            Int32[] tempMeasurementStatusData = null;
            double[] tempMarginData = null;
            double[] tempMarginFrequencyData = null;
            double[] tempMarginAbsolutePowerData = null;
            double[] tempMarginRelativePowerData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchUpperOffsetMarginArray(_grpcSessionInfo, selectorString, timeout, ref tempMeasurementStatusData, ref tempMarginData, ref tempMarginFrequencyData, ref tempMarginAbsolutePowerData, ref tempMarginRelativePowerData, out actualArraySize);});
            if (status >= 0)
            {
                margin = tempMarginData;
                marginFrequency = tempMarginFrequencyData;
                marginAbsolutePower = tempMarginAbsolutePowerData;
                marginRelativePower = tempMarginRelativePowerData;
                // The cast is a plain enum conversion: an integer without a named member passes
                // through with its numeric value.
                measurementStatus = Array.ConvertAll(tempMeasurementStatusData, ((Int32 value) => {return ((RFmxWlanMXSemUpperOffsetMeasurementStatus)value);}));
            }

            return status;
        }

        /// <summary>
        /// Mirrors the lower-offset power fetch for the upper offsets. All five references are
        /// replaced together only on success.
        /// </summary>
        [SecurityCritical]
        public Int32 SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            double[] tempTotalAbsolutePowerData = null;
            double[] tempTotalRelativePowerData = null;
            double[] tempPeakAbsolutePowerData = null;
            double[] tempPeakFrequencyData = null;
            double[] tempPeakRelativePowerData = null;
            int actualArraySize = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.SEMFetchUpperOffsetPowerArray(_grpcSessionInfo, selectorString, timeout, ref tempTotalAbsolutePowerData, ref tempTotalRelativePowerData, ref tempPeakAbsolutePowerData, ref tempPeakFrequencyData, ref tempPeakRelativePowerData, out actualArraySize);});
            if (status >= 0)
            {
                totalAbsolutePower = tempTotalAbsolutePowerData;
                totalRelativePower = tempTotalRelativePowerData;
                peakAbsolutePower = tempPeakAbsolutePowerData;
                peakFrequency = tempPeakFrequencyData;
                peakRelativePower = tempPeakRelativePowerData;
            }

            return status;
        }

        #endregion

        /// <summary>
        /// Takes no selector and fills no outputs. The status from TestForError is returned
        /// directly.
        /// </summary>
        [SecurityCritical]
        public Int32 SendSoftwareEdgeTrigger()
        {
            return TestForError(() => {return RFmxWlanMXGrpcMethods.SendSoftwareEdgeTrigger(_grpcSessionInfo);});
        }

        /// <summary>
        /// Unlike the fetches above, both outputs are assigned whatever the status, since out
        /// parameters must be set on every return path. On failure they reflect whatever the locals
        /// hold after the call.
        /// </summary>
        [SecurityCritical]
        public Int32 GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            // Both locals need initial values because they are assigned inside the lambda, which
            // the compiler does not treat as certain to run before the reads below.
            string commaSeparatedResultNames = string.Empty;
            Int32 tempDefaultResultExists = 0;

            Int32 status = TestForError(() => {return RFmxWlanMXGrpcMethods.GetAllNamedResultNames(_grpcSessionInfo, selectorString, out commaSeparatedResultNames, out tempDefaultResultExists);});
            // Trailing, leading and doubled commas produce no entries. For example, "r1,,r2,"
            // splits to { "r1", "r2" }, and an empty string gives an empty array.
            resultNames = SplitStringByComma(commaSeparatedResultNames);
            // Convert.ToBoolean maps 0 to false and every other integer, negatives included, to
            // true.
            defaultResultExists = Convert.ToBoolean(tempDefaultResultExists);
            return status;
        }

        /// <summary>
        /// Splits on commas only. Spaces around a name are kept, so "a, b" gives "a" and " b",
        /// while empty pieces are dropped.
        /// </summary>
        internal static string[] SplitStringByComma(string commaSeperatedString)
        {
            return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
