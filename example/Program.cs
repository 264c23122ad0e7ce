// The README's example: measures the transmit power and the OFDM modulation accuracy of a generated
// IQ record, on the native driver, or on a device server when its address is given.
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (RFmxInstrMX instr = args.Length > 0 ? new RFmxInstrMX(new Uri(args[0]), "ExampleInstrument", "") : new RFmxInstrMX("ExampleInstrument", ""))
            {
                RFmxWlanMX wlan = instr.GetWlanSignalConfiguration();
                wlan.ConfigureFrequency("", 5.18e9);
                wlan.ConfigureChannelBandwidth("", 20e6);
                wlan.ConfigureReferenceLevel("", 0);
                wlan.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp | RFmxWlanMXMeasurementTypes.OfdmModAcc, true);

                // 4096 QPSK symbols at 0 dBm (1 mW), sampled at 25 MS/s, with a little noise.
                Random random = new Random(7);
                ComplexSingle[] samples = new ComplexSingle[4096];
                for (int i = 0; i < samples.Length; i++)
                {
                    samples[i] = new ComplexSingle((float)((random.Next(2) * 2 - 1) / Math.Sqrt(2) + 0.02 * (random.NextDouble() - 0.5)), (float)((random.Next(2) * 2 - 1) / Math.Sqrt(2) + 0.02 * (random.NextDouble() - 0.5)));
                }
                ComplexWaveform<ComplexSingle> iq = new ComplexWaveform<ComplexSingle>(samples, PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(40e-9), new PrecisionTimeSpan(0)));
                wlan.AnalyzeIQ1Waveform("", "", iq, true, 0);

                double averagePower, peakPower, compositeRmsEvm, dataRmsEvm, pilotRmsEvm;
                wlan.Txp.Results.FetchMeasurement("", 10, out averagePower, out peakPower);
                wlan.OfdmModAcc.Results.FetchCompositeRmsEvm("", 10, out compositeRmsEvm, out dataRmsEvm, out pilotRmsEvm);
                Console.WriteLine("Average power (dBm): {0:F3}", averagePower);
                Console.WriteLine("Composite RMS EVM (%): {0:F3}", compositeRmsEvm);
            }
        }
    }
}
