/*
 * Runs the WLAN measurements end to end, once for each transport listed in
 * SignalConfigurationTests.Transports. Each theory opens a session with Sessions.Open, works
 * through the WLAN signal that the session hands out, and disposes the session when done. A test
 * configures the signal and feeds it records from Records, or spectra built in place, through the
 * analyze or initiate calls. It then compares the fetched results with values worked out from
 * those inputs. Settings are read back through the getter methods or through Sessions.Stored,
 * which returns doubles, so enum settings compare as numbers such as 1.0 for True; the selector ""
 * picks the default result and "result::name" picks a named one.
 */
using System;
using System.IO;
using System.Linq;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    public sealed class MeasurementTests
    {
        /// <summary>
        /// The theory data is shared with SignalConfigurationTests, so a transport added there also
        /// runs every test here.
        /// </summary>
        public static readonly TheoryData<Transport> Transports = SignalConfigurationTests.Transports;

        /// <summary>
        /// Initiate stores each measurement under the result name passed to it. Reconfiguring and
        /// then initiating into the default result must therefore leave "first" as it was.
        /// </summary>
        [Theory, MemberData(nameof(Transports))]
        public void InitiateMeasuresTheInstrumentIntoNamedResults(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp, false);
                // The measured power follows the reference level set before each Initiate: the
                // asserts expect -12 from "first" and 3 from the default result.
                signal.ConfigureReferenceLevel("", -12);
                signal.Initiate("", "first");
                signal.ConfigureReferenceLevel("", 3);
                signal.Initiate("", "");

                bool isDone;
                signal.CheckMeasurementStatus("result::first", out isDone);
                Assert.True(isDone);
                // Both calls report status 0 here, since the measurements above have already
                // completed.
                Assert.Equal(0, signal.WaitForMeasurementComplete("", 1));
                Assert.Equal(0, signal.AbortMeasurements(""));
                double averagePower, peakPower;
                signal.Txp.Results.FetchMeasurement("result::first", 1, out averagePower, out peakPower);
                Assert.Equal(-12, averagePower, 6);
                signal.Txp.Results.FetchMeasurement("", 1, out averagePower, out peakPower);
                Assert.Equal(3, peakPower, 6);

                string[] names;
                bool defaultResultExists;
                // The name list holds only "first"; the default result is reported through the
                // separate flag, not as a name.
                signal.GetAllNamedResultNames("", out names, out defaultResultExists);
                Assert.Equal(new[] { "first" }, names);
                Assert.True(defaultResultExists);
                signal.ClearNamedResult("result::first");
                // Once a named result is cleared, fetching it fails with RFmxException instead of
                // returning the old values.
                Assert.Throws<RFmxException>(() => signal.Txp.Results.FetchMeasurement("result::first", 1, out averagePower, out peakPower));
                // Clearing all named results with "" also drops the default result: the list comes
                // back empty and the flag comes back false.
                signal.ClearAllNamedResults("");
                signal.GetAllNamedResultNames("", out names, out defaultResultExists);
                Assert.Equal((0, false), (names.Length, defaultResultExists));
            }
        }

        /// <summary>
        /// The stored reference level follows the analyzed record: the asserts expect 20·log10 of
        /// the first argument to Records.Qpsk, which is -20 dB for 0.1 and 0 dB for 1.
        /// </summary>
        [Theory, MemberData(nameof(Transports))]
        public void AutoLevelAndAutoDetectFollowTheMeasuredRecord(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(0.1), true, 0);
                signal.AutoLevel("", 1e-3);
                Assert.Equal(-20, Sessions.Stored(signal, "", DeviceSetting.ReferenceLevel), 4);
                // Auto-detection after that record stores 80e6 as the channel bandwidth.
                signal.AutoDetectSignal("", 1);
                Assert.Equal(80e6, Sessions.Stored(signal, "", DeviceSetting.ChannelBandwidth));

                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1), true, 0);
                // The AutoLevel on the OfdmModAcc configuration writes the same stored reference
                // level as the signal-level AutoLevel.
                signal.OfdmModAcc.Configuration.AutoLevel("", 1);
                Assert.Equal(0, Sessions.Stored(signal, "", DeviceSetting.ReferenceLevel), 4);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void AnalyzeMeasuresTheCallersRecords(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp, false);
                // With an averaging count of 3, the done flag stays false until the third record,
                // so the expected flags are false, false, true.
                signal.Txp.Configuration.ConfigureAveraging("", RFmxWlanMXTxpAveragingEnabled.True, 3);
                bool[] done = new bool[3];
                for (int i = 0; i < done.Length; i++)
                {
                    // Only the first call passes true for the reset flag, so the records of
                    // amplitude 1, 2 and 3 build one average instead of each starting over.
                    signal.AnalyzeIQ("", "", Records.Qpsk(i + 1.0), i == 0, out done[i]);
                }
                double averagePower, peakPower;
                signal.Txp.Results.FetchMeasurement("", 1, out averagePower, out peakPower);
                Assert.Equal(new[] { false, false, true }, done);
                // Peak power comes from the largest record, 20·log10(3) ≈ 9.54 dB. The average
                // must lie strictly between amplitude 1's 0 dB and that peak, hence the 0.1 dB
                // margin at each end.
                Assert.InRange(averagePower, 0.1, 20 * Math.Log10(3) - 0.1);
                Assert.Equal(20 * Math.Log10(3), peakPower, 4);

                signal.Txp.Configuration.ConfigureAveraging("", RFmxWlanMXTxpAveragingEnabled.True, 2);
                signal.AnalyzeIQ1Waveform("", "long", Records.Qpsk(1, length: 400000), true, 0);
                signal.AnalyzeIQ1Waveform("", "long", Records.Qpsk(2, length: 400000), false, 0);
                signal.Txp.Results.FetchMeasurement("result::long", 1, out averagePower, out peakPower);
                // With a count of 2 and no reset on the second call, the expected average is the
                // mean of the two records' dB values: (0 + 20·log10(2)) / 2 = 10·log10(2) ≈ 3.01
                // dB.
                Assert.Equal(10 * Math.Log10(2), averagePower, 4);
                AnalogWaveform<float> power = null;
                signal.Txp.Results.FetchPowerTrace("result::long", 1, ref power);
                // The power trace has one point per record sample, so the 400000-sample record
                // gives 400000 points.
                Assert.Equal(400000, power.SampleCount);

                signal.AnalyzeNWaveformsIQ("", "both", new[] { Records.Qpsk(1), Records.Qpsk(1, length: 512) }, true);
                signal.Txp.Results.FetchPowerTrace("result::both", 1, ref power);
                // Two records analyzed together give one trace covering both: 1536 is the short
                // record's 512 plus 1024 for the other.
                Assert.Equal(1536, power.SampleCount);

                // The analysis-only variant reaches the same 80e6 bandwidth from the caller's
                // record as AutoDetectSignal does.
                signal.AutoDetectSignalAnalysisOnly("", Records.Qpsk(1));
                Assert.Equal(80e6, Sessions.Stored(signal, "", DeviceSetting.ChannelBandwidth));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void AnalyzeSpectrumMeasuresTheCallersSpectra(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.ConfigureChannelBandwidth("", 20e6);
                // There are 101 bins from -50 MHz in 1 MHz steps, which puts bin 50 at 0 Hz. The
                // 21 bins within 10 of it (-10 to +10 MHz, matching the 20 MHz channel set above)
                // are -10 dB, and the rest are -60 dB.
                float[] values = Enumerable.Range(0, 101).Select(bin => Math.Abs(bin - 50) <= 10 ? -10f : -60f).ToArray();
                Spectrum<float> spectrum = new Spectrum<float>(values, -50e6, 1e6);

                bool averagingDone;
                signal.AnalyzeSpectrum("", "", spectrum, true, out averagingDone);
                double absolutePower, relativePower;
                signal.Sem.Results.FetchCarrierMeasurement("", 1, out absolutePower, out relativePower);
                Assert.True(averagingDone);
                // Carrier power is the linear sum of the 21 in-channel bins: 10·log10(21 × 10^-1)
                // = -10 + 10·log10(21) ≈ 3.22 dB.
                Assert.Equal(-10 + 10 * Math.Log10(21), absolutePower, 4);

                signal.AnalyzeSpectrum1Waveform("", "one", new Spectrum<float>(values.Select(value => value + 5).ToArray(), -50e6, 1e6), true, 0);
                signal.Sem.Results.FetchCarrierMeasurement("result::one", 1, out absolutePower, out relativePower);
                // Raising every bin by 5 dB shifts the carrier power by exactly 5 dB.
                Assert.Equal(-5 + 10 * Math.Log10(21), absolutePower, 4);

                signal.AnalyzeNWaveformsSpectrum("", "n", new[] { spectrum, spectrum }, true);
                Spectrum<float> fetched = null, mask = null;
                signal.Sem.Results.FetchSpectrum("result::n", 1, ref fetched, ref mask);
                // Two spectra of 101 bins analyzed together give a fetched spectrum of 202 bins.
                Assert.Equal(202, fetched.SampleCount);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void TxpPowerFollowsTheAmplitude(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.Txp.Configuration.ConfigureBurstDetectionEnabled("", RFmxWlanMXTxpBurstDetectionEnabled.True);
                signal.Txp.Configuration.ConfigureMaximumMeasurementInterval("", 1e-3);
                // Stored returns doubles, so the enabled setting reads back as 1.0 next to the
                // 1e-3 interval.
                Assert.Equal((1.0, 1e-3), (Sessions.Stored(signal, "", DeviceSetting.TxpBurstDetectionEnabled), Sessions.Stored(signal, "", DeviceSetting.TxpMaximumMeasurementInterval)));

                signal.AnalyzeIQ1Waveform("", "small", Records.Qpsk(0.1), true, 0);
                signal.AnalyzeIQ1Waveform("", "large", Records.Qpsk(1.0), true, 0);
                double small, large, peak;
                signal.Txp.Results.FetchMeasurement("result::small", 1, out small, out peak);
                signal.Txp.Results.FetchMeasurement("result::large", 1, out large, out peak);
                // Amplitudes 0.1 and 1.0 differ by 20·log10(10) = 20 dB in measured power.
                Assert.Equal(20, large - small, 4);

                double[] averagePowerMean = new double[5], peakPowerMaximum = null;
                // A ref array of the wrong length is replaced to fit the result. The 5-element
                // array comes back holding one value, equal to the scalar average fetched above,
                // and the null array is filled in.
                signal.Txp.Results.FetchMeasurementArray("result::large", 1, ref averagePowerMean, ref peakPowerMaximum);
                Assert.Equal(new[] { large }, averagePowerMean);
                AnalogWaveform<float> power = new AnalogWaveform<float>(3);
                AnalogWaveform<float> passed = power;
                signal.Txp.Results.FetchPowerTrace("result::small", 1, ref power);
                // A waveform passed in by ref is reused, not replaced, and its data is resized
                // from 3 samples to the record's 1024.
                Assert.Same(passed, power);
                Assert.Equal(1024, power.SampleCount);
                // The trace timing starts at 0 s and steps by the record's sample interval.
                Assert.Equal((0.0, Records.SampleInterval), (power.PrecisionTiming.TimeOffset.TotalSeconds, power.PrecisionTiming.SampleInterval.TotalSeconds));
                // Every point of the 0.1-amplitude trace is 20·log10(0.1) = -20 dB.
                Assert.All(power.GetRawData(), value => Assert.Equal(-20, value, 3));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void SemResultsFollowTheConfiguredOffsetsAndLimits(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                RFmxWlanMXSemConfiguration configuration = signal.Sem.Configuration;
                configuration.ConfigureMaskType("", RFmxWlanMXSemMaskType.Custom);
                configuration.ConfigureSpan("", RFmxWlanMXSemSpanAuto.False, 60e6);
                configuration.ConfigureSweepTime("", RFmxWlanMXSemSweepTimeAuto.False, 1e-3);
                configuration.ConfigureAveraging("", RFmxWlanMXSemAveragingEnabled.True, 2, RFmxWlanMXSemAveragingType.MaxHold);
                // Offset 0 spans 11 to 20 MHz on both sides, and offset 1 spans 20 to 40 MHz on
                // the positive side only. The "offset1" selector below reads the second offset, so
                // its stop frequency is 40e6.
                configuration.ConfigureOffsetFrequencyArray("", new[] { 11e6, 20e6 }, new[] { 20e6, 40e6 }, new[] { RFmxWlanMXSemOffsetSideband.Both, RFmxWlanMXSemOffsetSideband.Positive });
                configuration.ConfigureOffsetRelativeLimitArray("", new[] { -20.0, -30.0 }, new[] { -20.0, -30.0 });
                double span, stop;
                int offsets;
                RFmxWlanMXSemAveragingType averagingType;
                configuration.GetSpan("", out span);
                configuration.GetOffsetStopFrequency("offset1", out stop);
                configuration.GetNumberOfOffsets("", out offsets);
                configuration.GetAveragingType("", out averagingType);
                Assert.Equal((60e6, 40e6, 2, RFmxWlanMXSemAveragingType.MaxHold), (span, stop, offsets, averagingType));
                // Limit arrays of unequal length are refused with ArgumentException.
                Assert.Throws<ArgumentException>(() => configuration.ConfigureOffsetRelativeLimitArray("", new[] { -20.0 }, new[] { -20.0, -30.0 }));

                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1, 0.05), true, 0);
                RFmxWlanMXSemUpperOffsetMeasurementStatus status;
                double margin, marginFrequency, marginAbsolutePower, marginRelativePower;
                signal.Sem.Results.FetchUpperOffsetMargin("offset0", 1, out status, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
                // The same record is analyzed again with limits 20 dB lower than before.
                configuration.ConfigureOffsetRelativeLimitArray("", new[] { -40.0, -30.0 }, new[] { -40.0, -30.0 });
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1, 0.05), true, 0);
                double lowerLimitMargin;
                signal.Sem.Results.FetchUpperOffsetMargin("offset0", 1, out status, out lowerLimitMargin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
                // The measured power is unchanged, so lowering the limit by 20 dB raises the
                // margin by exactly 20 dB.
                Assert.Equal(20, lowerLimitMargin - margin, 6);
                // The worst point lies inside offset 0's 11 to 20 MHz span.
                Assert.InRange(marginFrequency, 11e6, 20e6);

                double[] totalAbsolutePower = null, totalRelativePower = null, peakAbsolutePower = null, peakFrequency = null, peakRelativePower = null;
                signal.Sem.Results.FetchLowerOffsetPowerArray("", 1, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower);
                // There is one entry per configured offset, the positive-only offset included.
                Assert.Equal(2, totalAbsolutePower.Length);
                // The lower side mirrors offset 0, so its peak lies between -20 and -11 MHz.
                Assert.InRange(peakFrequency[0], -20e6, -11e6);
                RFmxWlanMXSemMeasurementStatus measurementStatus;
                signal.Sem.Results.FetchMeasurementStatus("", 1, out measurementStatus);
                signal.Sem.Results.GetMeasurementStatus("", out RFmxWlanMXSemMeasurementStatus property);
                Assert.Equal(measurementStatus, property);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void SemSpectrumHasTheRecordsFrequencyAxis(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1), true, 0);
                Spectrum<float> spectrum = null, compositeMask = null;

                signal.Sem.Results.FetchSpectrum("", 1, ref spectrum, ref compositeMask);

                double sampleRate = 1 / Records.SampleInterval;
                Assert.Equal(1024, spectrum.SampleCount);
                // The spectrum covers the record's sample rate fs = 1 / Records.SampleInterval in
                // 1024 bins, starting at -fs/2 and stepping by fs/1024. The composite mask shares
                // the same axis.
                Assert.Equal((-sampleRate / 2, sampleRate / 1024), (spectrum.StartFrequency, spectrum.FrequencyIncrement));
                Assert.Equal((-sampleRate / 2, sampleRate / 1024), (compositeMask.StartFrequency, compositeMask.FrequencyIncrement));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void OfdmModAccConfigurationReachesTheDriver(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                RFmxWlanMXOfdmModAccConfiguration configuration = signal.OfdmModAcc.Configuration;
                configuration.ConfigureAveraging("", RFmxWlanMXOfdmModAccAveragingEnabled.True, 6);
                configuration.ConfigureAcquisitionLength("", RFmxWlanMXOfdmModAccAcquisitionLengthMode.Auto, 2e-3);
                configuration.ConfigureMeasurementLength("", 3, 17);
                configuration.ConfigureOptimizeDynamicRangeForEvm("", RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled.True, 1.5);
                configuration.ConfigureEvmUnit("", RFmxWlanMXOfdmModAccEvmUnit.dB);
                RFmxWlanMXOfdmModAccAveragingEnabled averagingEnabled;
                RFmxWlanMXOfdmModAccAcquisitionLengthMode mode;
                RFmxWlanMXOfdmModAccEvmUnit unit;
                int count, offset, maximumLength;
                double length, margin;
                configuration.GetAveragingEnabled("", out averagingEnabled);
                configuration.GetAveragingCount("", out count);
                configuration.GetAcquisitionLengthMode("", out mode);
                configuration.GetAcquisitionLength("", out length);
                configuration.GetMeasurementOffset("", out offset);
                configuration.GetMaximumMeasurementLength("", out maximumLength);
                configuration.GetOptimizeDynamicRangeForEvmMargin("", out margin);
                configuration.GetEvmUnit("", out unit);
                // Every configured value reads back through its getter, including measurement
                // offset 3 and maximum length 17.
                Assert.Equal((RFmxWlanMXOfdmModAccAveragingEnabled.True, 6, RFmxWlanMXOfdmModAccAcquisitionLengthMode.Auto, 2e-3, 3, 17, 1.5, RFmxWlanMXOfdmModAccEvmUnit.dB), (averagingEnabled, count, mode, length, offset, maximumLength, margin, unit));

                Assert.Equal(0, configuration.Configure1ReferenceWaveform("", Records.Qpsk(1)));
                Assert.Equal(0, configuration.ConfigureNReferenceWaveforms("", new[] { Records.Qpsk(1), Records.Qpsk(1, seed: 2) }));
                // Path.GetTempFileName creates an empty file, so the first load gets a path that
                // exists and returns status 0.
                string path = Path.GetTempFileName();
                try
                {
                    Assert.Equal(0, configuration.Load1ReferenceWaveformFromTdmsFile("", path, 0));
                }
                finally
                {
                    File.Delete(path);
                }
                // After the file is deleted, the same load throws RFmxException, and the message
                // carries the driver's status code.
                RFmxException error = Assert.Throws<RFmxException>(() => configuration.Load1ReferenceWaveformFromTdmsFile("", path, 0));
                Assert.Contains("-380105", error.Message);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void NoiseCalibrationIsValidUntilTheDatabaseIsCleared(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMXOfdmModAccConfiguration configuration = instr.GetWlanSignalConfiguration().OfdmModAcc.Configuration;
                RFmxWlanMXOfdmModAccCalibrationDataValid before, after, cleared;
                configuration.ValidateCalibrationData("", out before);
                configuration.NoiseCalibrate("", false);
                configuration.ValidateCalibrationData("", out after);
                instr.WlanOfdmModAccClearNoiseCalibrationDatabase();
                configuration.ValidateCalibrationData("", out cleared);

                // Calibration data is invalid before NoiseCalibrate and valid after it. It is
                // invalid again once the database is cleared through the instrument session rather
                // than through the signal.
                Assert.Equal(new[] { RFmxWlanMXOfdmModAccCalibrationDataValid.False, RFmxWlanMXOfdmModAccCalibrationDataValid.True, RFmxWlanMXOfdmModAccCalibrationDataValid.False }, new[] { before, after, cleared });
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void OfdmModAccResultsFollowTheRecord(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                RFmxWlanMXOfdmModAccResults results = signal.OfdmModAcc.Results;
                double[] evm = new double[3];
                for (int i = 0; i < evm.Length; i++)
                {
                    // The second argument to Records.Qpsk goes 0, 0.1, 0.2 over the loop. The
                    // assert expects EVM below 1e-3 at 0 and rising with the argument.
                    signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1, 0.1 * i), true, 0);
                    results.FetchCompositeRmsEvm("", 1, out evm[i], out double dataEvm, out double pilotEvm);
                }
                double property;
                results.GetCompositeRmsEvmMean("", out property);
                Assert.True(evm[0] < 1e-3 && evm[0] < evm[1] && evm[1] < evm[2], string.Join(", ", evm));
                // The mean property holds the value from the last fetch, evm[2].
                Assert.Equal(evm[2], property, 9);

                signal.OfdmModAcc.Configuration.ConfigureEvmUnit("", RFmxWlanMXOfdmModAccEvmUnit.dB);
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1, 0.2), true, 0);
                results.FetchCompositeRmsEvm("", 1, out double evmInDecibels, out double dataEvmInDecibels, out double pilotEvmInDecibels);
                // The record is regenerated with the same arguments as the one behind evm[2]. In
                // dB, EVM is 20·log10 of that earlier value divided by 100, so 10 would give
                // 20·log10(0.1) = -20 dB.
                Assert.Equal(20 * Math.Log10(evm[2] / 100), evmInDecibels, 6);

                ComplexSingle[] constellation = null;
                int[] bits = null;
                AnalogWaveform<float> perSymbol = null, perSubcarrier = null;
                int symbols;
                results.FetchDataConstellationTrace("", 1, ref constellation);
                results.FetchDecodedPsduBitsTrace("", 1, ref bits);
                results.FetchChainRmsEvmPerSymbolMeanTrace("", 1, ref perSymbol);
                results.FetchChainRmsEvmPerSubcarrierMeanTrace("", 1, ref perSubcarrier);
                results.FetchNumberOfSymbolsUsed("", 1, out symbols);
                // The asserts expect 1024 constellation points, 1024 decoded bits, 16 symbols, and
                // one per-symbol EVM point for each symbol.
                Assert.Equal((1024, 1024, 16, 16), (constellation.Length, bits.Length, perSymbol.SampleCount, symbols));
                // The per-subcarrier trace has 64 points on an axis that starts at -32 and steps
                // by 1, so it runs from subcarrier -32 to 31.
                Assert.Equal((64, -32.0, 1.0), (perSubcarrier.SampleCount, perSubcarrier.PrecisionTiming.TimeOffset.TotalSeconds, perSubcarrier.PrecisionTiming.SampleInterval.TotalSeconds));
                // Each decoded bit is 1 exactly where the matching constellation point has a real
                // part of 0 or more.
                Assert.Equal(constellation.Select(value => value.Real >= 0 ? 1 : 0), bits);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void OfdmModAccImpairmentsComeFromTheIQStatistics(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                const double frequency = 100e3;
                // The record is a complex tone, cos + j·sin of 2π·f·k·T over 1024 samples, and the
                // frequency error is expected to equal f = 100 kHz.
                ComplexSingle[] tone = Enumerable.Range(0, 1024).Select(k => new ComplexSingle((float)Math.Cos(2 * Math.PI * frequency * k * Records.SampleInterval), (float)Math.Sin(2 * Math.PI * frequency * k * Records.SampleInterval))).ToArray();
                signal.AnalyzeIQ1Waveform("", "", Records.Waveform(tone), true, 0);
                double frequencyError, relativeOffset, gainImbalance, quadratureError, absoluteOffset, timingSkew;
                signal.OfdmModAcc.Results.FetchFrequencyErrorMean("", 1, out frequencyError);
                Assert.Equal(frequency, frequencyError, 3);

                // The real part alternates every sample and the imaginary part every two samples,
                // both ±0.5. The cycle therefore has zero mean and a power of 0.5 per sample.
                ComplexSingle[] cycle = Enumerable.Range(0, 1024).Select(k => new ComplexSingle(k % 2 == 0 ? 0.5f : -0.5f, k % 4 < 2 ? 0.5f : -0.5f)).ToArray();
                // Adding 0.5 + 0.5j gives a DC term of power 0.5, and the zero-mean cycle adds
                // another 0.5. Total mean power is 1.0, so the relative offset is 10·log10(0.5 /
                // 1.0) ≈ -3.01 dB.
                signal.AnalyzeIQ1Waveform("", "", Records.Waveform(cycle.Select(value => new ComplexSingle(value.Real + 0.5f, value.Imaginary + 0.5f)).ToArray()), true, 0);
                signal.OfdmModAcc.Results.FetchIQImpairments("", 1, out relativeOffset, out gainImbalance, out quadratureError, out absoluteOffset, out timingSkew);
                Assert.Equal(10 * Math.Log10(0.5 / 1.0), relativeOffset, 6);
                // Doubling only the real part gives a gain imbalance of 20·log10(2) ≈ 6.02 dB,
                // while the quadrature error stays 0.
                signal.AnalyzeIQ1Waveform("", "", Records.Waveform(cycle.Select(value => new ComplexSingle(2 * value.Real, value.Imaginary)).ToArray()), true, 0);
                signal.OfdmModAcc.Results.FetchIQImpairments("", 1, out relativeOffset, out gainImbalance, out quadratureError, out absoluteOffset, out timingSkew);
                Assert.Equal(20 * Math.Log10(2), gainImbalance, 6);
                Assert.Equal(0, quadratureError, 6);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void DsssModAccMeasuresTheRecord(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                RFmxWlanMXDsssModAccConfiguration configuration = signal.DsssModAcc.Configuration;
                configuration.ConfigureAcquisitionLength("", RFmxWlanMXDsssModAccAcquisitionLengthMode.Manual, 1e-3);
                configuration.ConfigureAveraging("", RFmxWlanMXDsssModAccAveragingEnabled.True, 4);
                configuration.ConfigureMeasurementLength("", 0, 900);
                configuration.ConfigurePowerMeasurementEnabled("", RFmxWlanMXDsssModAccPowerMeasurementEnabled.True);
                configuration.ConfigurePowerMeasurementNumberOfCustomGates("", 2);
                configuration.ConfigurePowerMeasurementCustomGateArray("", new[] { 0.0, 1e-6 }, new[] { 1e-6, 2e-6 });
                // Stored reads the settings back as doubles, with True as 1.0. The "offset1"
                // selector picks the second custom gate, whose stop time is 2e-6.
                Assert.Equal((1e-3, 4.0, 900.0, 1.0, 2.0, 2e-6), (Sessions.Stored(signal, "", DeviceSetting.DsssModAccAcquisitionLength), Sessions.Stored(signal, "", DeviceSetting.DsssModAccAveragingCount), Sessions.Stored(signal, "", DeviceSetting.DsssModAccMaximumMeasurementLength), Sessions.Stored(signal, "", DeviceSetting.DsssModAccPowerMeasurementEnabled), Sessions.Stored(signal, "", DeviceSetting.DsssModAccPowerNumberOfCustomGates), Sessions.Stored(signal, "offset1", DeviceSetting.DsssModAccPowerCustomGateStopTime)));
                // Start and stop arrays of unequal length throw ArgumentException.
                Assert.Throws<ArgumentException>(() => configuration.ConfigurePowerMeasurementCustomGateArray("", new[] { 0.0 }, new[] { 1e-6, 2e-6 }));

                double clean, noisy, peak2016, peak2007, peak1999, frequencyError, chipClockError;
                int chips;
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1, 0.1), true, 0);
                signal.DsssModAcc.Results.FetchEvm("", 1, out noisy, out peak2016, out peak2007, out peak1999, out frequencyError, out chipClockError, out chips);
                configuration.ConfigureEvmUnit("", RFmxWlanMXDsssModAccEvmUnit.Percentage);
                // The Percentage unit is stored as 0.
                Assert.Equal(0, Sessions.Stored(signal, "", DeviceSetting.DsssModAccEvmUnit));
                signal.AnalyzeIQ1Waveform("", "", Records.Qpsk(1), true, 0);
                signal.DsssModAcc.Results.FetchEvm("", 1, out clean, out peak2016, out peak2007, out peak1999, out frequencyError, out chipClockError, out chips);
                // The record built with second argument 0 gives EVM below 1e-3, lower than the 0.1
                // record's, over 1024 chips.
                Assert.True(clean < 1e-3 && clean < noisy, clean + " " + noisy);
                Assert.Equal(1024, chips);

                ComplexSingle[] constellation = null;
                AnalogWaveform<float> evmPerChip = null;
                signal.DsssModAcc.Results.FetchConstellationTrace("", 1, ref constellation);
                signal.DsssModAcc.Results.FetchEvmPerChipMeanTrace("", 1, ref evmPerChip);
                Assert.Equal(1024, constellation.Length);
                // The constellation and the per-chip EVM trace each have 1024 points, one per
                // chip.
                Assert.Equal(1024, evmPerChip.SampleCount);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void PowerRampTimesFollowTheRamp(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.PowerRamp.Configuration.ConfigureAcquisitionLength("", 1e-3);
                signal.PowerRamp.Configuration.ConfigureAveraging("", RFmxWlanMXPowerRampAveragingEnabled.True, 3);
                // Both settings read back as doubles through Stored.
                Assert.Equal((1e-3, 3.0), (Sessions.Stored(signal, "", DeviceSetting.PowerRampAcquisitionLength), Sessions.Stored(signal, "", DeviceSetting.PowerRampAveragingCount)));

                double riseTime, fallTime;
                signal.AnalyzeIQ1Waveform("", "", Records.Burst(100, 200, 300), true, 0);
                signal.PowerRamp.Results.FetchMeasurement("", 1, out riseTime, out fallTime);
                // The expected rise time is (√0.9 − √0.1) × 100 ≈ 63.2 sample intervals: the gap
                // between amplitudes √0.1 and √0.9 (10% and 90% power) on a 100-sample ramp. The
                // fall time uses 300 the same way, and both allow one sample interval of error.
                Assert.Equal((Math.Sqrt(0.9) - Math.Sqrt(0.1)) * 100 * Records.SampleInterval, riseTime, Records.SampleInterval);
                Assert.Equal((Math.Sqrt(0.9) - Math.Sqrt(0.1)) * 300 * Records.SampleInterval, fallTime, Records.SampleInterval);

                AnalogWaveform<float> raw = null, processed = null, threshold = null, reference = null;
                // The waveforms filled for the rise are passed back in for the fall, and the
                // asserts expect 1000 points in each.
                signal.PowerRamp.Results.FetchRiseTrace("", 1, ref raw, ref processed, ref threshold, ref reference);
                Assert.Equal(1000, raw.SampleCount);
                signal.PowerRamp.Results.FetchFallTrace("", 1, ref raw, ref processed, ref threshold, ref reference);
                Assert.Equal(1000, processed.SampleCount);
            }
        }
    }
}
