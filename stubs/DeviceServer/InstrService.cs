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

        internal static void Open(string resourceName, string optionString)
        {
            try
            {
                Sessions.GetOrAdd(resourceName, name => new RFmxInstrMX(name, optionString));
            }
            catch (RFmxException)
            {
                Check(RFmxInstrMXNativeImpl.NullInstrumentHandle, -1);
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

        /// <summary>The session's driver handle; a name that is not open gets the null handle, which the driver refuses.</summary>
        internal static RFmxInstrMXHandle Handle(string instrument)
        {
            RFmxInstrMX session;
            return Sessions.TryGetValue(instrument, out session) ? session.DangerousGetSafeHandle() : RFmxInstrMXNativeImpl.NullInstrumentHandle;
        }

        internal static RFmxInstrMXImpl Session(string instrument)
        {
            RFmxInstrMX session;
            return Sessions.TryGetValue(instrument, out session) ? session.Impl : null;
        }

        /// <summary>
        /// Passes a status on; a negative one becomes StatusCode.Unknown with the driver's last error
        /// (code in the "ni-error" trailer, description as detail).
        /// </summary>
        internal static int Check(RFmxInstrMXHandle handle, int status)
        {
            if (status < 0)
            {
                int code;
                string description;
                RFmxWlanMXNativeMethods.GetError(handle, out code, out description);
                if (code == 0 || (status != -1 && code != status))
                {
                    code = status;
                    RFmxWlanMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, status, out description);
                }
                throw new RpcException(new Status(StatusCode.Unknown, description), new Metadata { { "ni-error", code.ToString() } });
            }
            return status;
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
            bool exists = false;
            int personality = 0;
            RFmxInstrMXImpl session = DeviceSessions.Session(request.Instrument);
            int status = session == null ? 0 : session.CheckIfSignalExists(request.SignalName, out exists, out personality);
            DeviceSessions.Check(DeviceSessions.Handle(request.Instrument), status);
            return Task.FromResult(new CheckIfSignalConfigurationExistsResponse { Status = status, SignalConfigurationExists = exists, Personality = personality });
        }

        public override Task<CreateDefaultSignalConfigurationResponse> CreateDefaultSignalConfiguration(CreateDefaultSignalConfigurationRequest request, ServerCallContext context)
        {
            RFmxInstrMXImpl session = DeviceSessions.Session(request.Instrument);
            int status = session == null ? -1 : session.CreateDefaultSignalConfiguration(request.SignalName, request.PersonalityId);
            DeviceSessions.Check(DeviceSessions.Handle(request.Instrument), status);
            return Task.FromResult(new CreateDefaultSignalConfigurationResponse { Status = status });
        }
    }
}
