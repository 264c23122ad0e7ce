using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    public enum Transport
    {
        Native,
        Grpc
    }

    /// <summary>
    /// Opens instrument sessions on the driver stand-in, natively or through the device server
    /// stand-in, which the tests start once on a free loopback port. Each session gets a resource
    /// of its own, so tests do not share driver state.
    /// </summary>
    internal static class Sessions
    {
        private static readonly Lazy<DeviceServer> Server = new Lazy<DeviceServer>(() => new DeviceServer());
        private static int _resourceCount;

        internal static RFmxInstrMX Open(Transport transport)
        {
            string resourceName = "WlanTestInstrument" + Interlocked.Increment(ref _resourceCount);
            return transport == Transport.Native ? new RFmxInstrMX(resourceName, string.Empty) : new RFmxInstrMX(Server.Value.Address, resourceName, string.Empty);
        }

        /// <summary>A setting as the driver stores it, read under the signal's own selector.</summary>
        internal static double Stored(RFmxWlanMX signal, string selectorString, int attributeId)
        {
            double value;
            signal.Impl.GetAttributeF64(RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, signal.SignalConfigurationName), attributeId, out value);
            return value;
        }

        internal static string StoredString(RFmxWlanMX signal, int attributeId)
        {
            string value;
            signal.Impl.GetAttributeString(RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(string.Empty, signal.SignalConfigurationName), attributeId, out value);
            return value;
        }
    }

    /// <summary>The device server stand-in, run as its own process until the tests end.</summary>
    internal sealed class DeviceServer : IDisposable
    {
        private readonly Process _process;

        internal DeviceServer()
        {
            int port;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = new Uri("http://127.0.0.1:" + port);
            string dotnet = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet";
            string server = Path.Combine(AppContext.BaseDirectory, "DeviceServer.dll");
            _process = Process.Start(new ProcessStartInfo(dotnet, "\"" + server + "\" --urls " + Address) { UseShellExecute = false });
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Dispose();
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        return;
                    }
                }
                catch (SocketException) when (attempt < 300 && !_process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        internal Uri Address { get; }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill(true);
            }
        }
    }

    /// <summary>Records for the Analyze calls: QPSK symbols, one a sample, with optional noise.</summary>
    internal static class Records
    {
        internal const double SampleInterval = 10e-9;

        internal static ComplexWaveform<ComplexSingle> Qpsk(double amplitude, double noise = 0, int length = 1024, int seed = 1)
        {
            Random random = new Random(seed);
            ComplexSingle[] samples = new ComplexSingle[length];
            for (int i = 0; i < length; i++)
            {
                double scale = amplitude / Math.Sqrt(2);
                samples[i] = new ComplexSingle((float)(scale * (random.Next(2) * 2 - 1) + noise * Gaussian(random)), (float)(scale * (random.Next(2) * 2 - 1) + noise * Gaussian(random)));
            }
            return Waveform(samples);
        }

        /// <summary>
        /// A burst whose amplitude rises linearly over riseSamples, stays for flatSamples, then falls
        /// linearly over fallSamples, with riseSamples of silence before it and fallSamples after it.
        /// </summary>
        internal static ComplexWaveform<ComplexSingle> Burst(int riseSamples, int flatSamples, int fallSamples)
        {
            int burstLength = riseSamples + flatSamples + fallSamples, length = burstLength + riseSamples + fallSamples;
            ComplexSingle[] samples = new ComplexSingle[length];
            for (int i = 0; i < length; i++)
            {
                int position = i - riseSamples;
                double amplitude = position < 0 || position >= burstLength ? 0 : Math.Min(1.0, Math.Min(position / (double)riseSamples, (burstLength - position) / (double)fallSamples));
                samples[i] = new ComplexSingle((float)amplitude, 0);
            }
            return Waveform(samples);
        }

        internal static ComplexWaveform<ComplexSingle> Waveform(ComplexSingle[] samples)
        {
            return new ComplexWaveform<ComplexSingle>(samples, PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(SampleInterval), new PrecisionTimeSpan(0)));
        }

        private static double Gaussian(Random random)
        {
            return Math.Sqrt(-2 * Math.Log(1 - random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
        }
    }
}
