// Stand-in for the gRPC device server: the instrument sessions it holds (opened on the driver
// stand-in, by resource name) and the instrument-session service.
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Grpc.Core;
using NationalInstruments.Grpc.NiRFmxInstr;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace DeviceServer
{
    internal static class DeviceSessions
    {
        private static readonly ConcurrentDictionary<string, RFmxInstrMX> Sessions = new ConcurrentDictionary<string, RFmxInstrMX>();
        private static readonly RFmxInstrMXImpl NotOpen = new RFmxInstrMXNativeImpl(RFmxInstrMXNativeImpl.NullInstrumentHandle);

        internal static void Open(string resourceName, string optionString)
        {
            try
            {
                Sessions.GetOrAdd(resourceName, name => new RFmxInstrMX(name, optionString));
            }
            catch (RFmxException)
            {
                int code;
                string description;
                RFmxWlanMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out code, out description);
                throw Error(code, description);
            }
        }

        internal static void Close(string instrument)
        {
            RFmxInstrMX session;
            if (Sessions.TryRemove(instrument, out session))
            {
                session.Close();
            }
        }

        /// <summary>The session of a name; a name that is not open gets the null handle, which the driver refuses.</summary>
        internal static RFmxInstrMXImpl Session(string instrument)
        {
            RFmxInstrMX session;
            return Sessions.TryGetValue(instrument, out session) ? session.Impl : NotOpen;
        }

        internal static RFmxInstrMXHandle Handle(string instrument)
        {
            return ((RFmxInstrMXNativeImpl)Session(instrument)).Handle;
        }

        /// <summary>
        /// Passes a status on; a negative one becomes StatusCode.Unknown with the driver's
        /// description of it as detail and the code in the "ni-error" trailer.
        /// </summary>
        internal static int Check(RFmxInstrMXHandle handle, int status)
        {
            if (status < 0)
            {
                int code;
                string description;
                RFmxWlanMXNativeMethods.GetError(handle, out code, out description);
                if (code != status)
                {
                    RFmxWlanMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, status, out description);
                }
                throw Error(status, description);
            }
            return status;
        }

        private static RpcException Error(int code, string description)
        {
            return new RpcException(new Status(StatusCode.Unknown, description), new Metadata { { "ni-error", code.ToString() } });
        }
    }

    public sealed class InstrService : NiRFmxInstr.NiRFmxInstrBase
    {
        public override Task<InitializeResponse> Initialize(InitializeRequest request, ServerCallContext context)
        {
            DeviceSessions.Open(request.ResourceName, request.OptionString);
            return Task.FromResult(new InitializeResponse { Instrument = request.ResourceName });
        }

        public override Task<CloseResponse> Close(CloseRequest request, ServerCallContext context)
        {
            DeviceSessions.Close(request.Instrument);
            return Task.FromResult(new CloseResponse());
        }

        public override Task<CheckIfSignalConfigurationExistsResponse> CheckIfSignalConfigurationExists(CheckIfSignalConfigurationExistsRequest request, ServerCallContext context)
        {
            bool exists;
            int personality;
            int status = DeviceSessions.Check(DeviceSessions.Handle(request.Instrument), DeviceSessions.Session(request.Instrument).CheckIfSignalExists(request.SignalName, out exists, out personality));
            return Task.FromResult(new CheckIfSignalConfigurationExistsResponse { Status = status, SignalConfigurationExists = exists, Personality = personality });
        }

        public override Task<CreateDefaultSignalConfigurationResponse> CreateDefaultSignalConfiguration(CreateDefaultSignalConfigurationRequest request, ServerCallContext context)
        {
            int status = DeviceSessions.Check(DeviceSessions.Handle(request.Instrument), DeviceSessions.Session(request.Instrument).CreateDefaultSignalConfiguration(request.SignalName, request.PersonalityId));
            return Task.FromResult(new CreateDefaultSignalConfigurationResponse { Status = status });
        }
    }
}
