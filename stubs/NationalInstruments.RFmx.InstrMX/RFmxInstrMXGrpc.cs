// Stand-in for the instrument session library: sessions on a gRPC device server, and the shared
// connections that the personality libraries add their clients to.
using System;
using System.Collections.Generic;
using Grpc.Net.Client;
using NationalInstruments.Grpc.NiRFmxInstr;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrGrpc.Internal
{
    /// <summary>One channel to a device server and the clients made on it.</summary>
    internal sealed class RFmxInstrMXGrpcConnection
    {
        private readonly Dictionary<Type, object> _clients = new Dictionary<Type, object>();

        internal RFmxInstrMXGrpcConnection(string grpcChannelId)
        {
            GrpcChannelId = grpcChannelId;
            GrpcChannel = GrpcChannel.ForAddress(grpcChannelId, new GrpcChannelOptions { MaxReceiveMessageSize = null, MaxSendMessageSize = null });
        }

        internal string GrpcChannelId { get; }

        internal GrpcChannel GrpcChannel { get; }

        internal HashSet<IGrpcConnectionObserver> Observers { get; } = new HashSet<IGrpcConnectionObserver>();

        internal void AddClientIfNecessary<TClient>(Func<TClient> createClient)
        {
            lock (_clients)
            {
                if (!_clients.ContainsKey(typeof(TClient)))
                {
                    _clients.Add(typeof(TClient), createClient());
                }
            }
        }

        internal TClient GetClient<TClient>()
        {
            lock (_clients)
            {
                return (TClient)_clients[typeof(TClient)];
            }
        }
    }

    /// <summary>The connections by channel id (the server address); a channel closes with its last observer.</summary>
    internal sealed class RFmxInstrMXGrpcConnections
    {
        private static readonly RFmxInstrMXGrpcConnections Instance = new RFmxInstrMXGrpcConnections();
        private readonly Dictionary<string, RFmxInstrMXGrpcConnection> _connections = new Dictionary<string, RFmxInstrMXGrpcConnection>();

        internal static RFmxInstrMXGrpcConnections GetInstance()
        {
            return Instance;
        }

        internal RFmxInstrMXGrpcConnection RequestGrpcConnection(IGrpcConnectionObserver observer, string grpcChannelId)
        {
            lock (_connections)
            {
                RFmxInstrMXGrpcConnection connection;
                if (!_connections.TryGetValue(grpcChannelId, out connection))
                {
                    connection = new RFmxInstrMXGrpcConnection(grpcChannelId);
                    _connections.Add(grpcChannelId, connection);
                }
                connection.Observers.Add(observer);
                return connection;
            }
        }

        internal void RelinquishGrpcConnection(IGrpcConnectionObserver observer, string grpcChannelId)
        {
            lock (_connections)
            {
                RFmxInstrMXGrpcConnection connection;
                if (_connections.TryGetValue(grpcChannelId, out connection) && connection.Observers.Remove(observer) && connection.Observers.Count == 0)
                {
                    _connections.Remove(grpcChannelId);
                    connection.GrpcChannel.Dispose();
                }
            }
        }
    }

    /// <summary>What each call on a device server needs: the connection and the session's name there.</summary>
    internal sealed class RFmxInstrMXGrpcSessionInfo
    {
        internal RFmxInstrMXGrpcSessionInfo(RFmxInstrMXGrpcConnection grpcConnection, string sessionName)
        {
            GrpcConnection = grpcConnection;
            SessionName = sessionName;
        }

        internal RFmxInstrMXGrpcConnection GrpcConnection { get; }

        internal string SessionName { get; }
    }

    /// <summary>A session opened on a device server; driver errors arrive as RpcException.</summary>
    internal sealed class RFmxInstrMXGrpcImpl : RFmxInstrMXImpl, IGrpcConnectionObserver
    {
        internal RFmxInstrMXGrpcImpl(Uri deviceServerAddress, string resourceName, string optionString)
        {
            Connection = RFmxInstrMXGrpcConnections.GetInstance().RequestGrpcConnection(this, deviceServerAddress.ToString());
            Connection.AddClientIfNecessary(() => new NiRFmxInstr.NiRFmxInstrClient(Connection.GrpcChannel));
            try
            {
                SessionName = Client.Initialize(new InitializeRequest { ResourceName = resourceName, OptionString = optionString ?? string.Empty }).Instrument;
            }
            catch
            {
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, Connection.GrpcChannelId);
                throw;
            }
        }

        internal RFmxInstrMXGrpcConnection Connection { get; }

        internal string SessionName { get; }

        private NiRFmxInstr.NiRFmxInstrClient Client
        {
            get { return Connection.GetClient<NiRFmxInstr.NiRFmxInstrClient>(); }
        }

        internal override int CheckIfSignalExists(string signalName, out bool exists, out int personality)
        {
            var response = Client.CheckIfSignalConfigurationExists(new CheckIfSignalConfigurationExistsRequest { Instrument = SessionName, SignalName = signalName });
            exists = response.SignalConfigurationExists;
            personality = response.Personality;
            return response.Status;
        }

        internal override int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return Client.CreateDefaultSignalConfiguration(new CreateDefaultSignalConfigurationRequest { Instrument = SessionName, SignalName = signalName, PersonalityId = personalityId }).Status;
        }

        internal override void Close(bool closeDriverSession)
        {
            try
            {
                if (closeDriverSession)
                {
                    Client.Close(new CloseRequest { Instrument = SessionName });
                }
            }
            finally
            {
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, Connection.GrpcChannelId);
            }
        }
    }
}
