// Stand-in for the instrument session library: the session class that the WLAN extension methods
// hang on, opened natively through the driver stand-in or on a gRPC device server.
using System;
using System.Collections.Generic;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    public class RFmxInstrMX : IDisposable
    {
        private static readonly Dictionary<string, RFmxInstrMX> OpenResources = new Dictionary<string, RFmxInstrMX>();
        private readonly string _resourceName;

        /// <summary>Opens a session on the instrument through the native driver.</summary>
        public RFmxInstrMX(string resourceName, string optionString)
            : this(resourceName, new RFmxInstrMXNativeImpl(resourceName, optionString))
        {
        }

        /// <summary>Opens a session on the instrument through the gRPC device server at the address.</summary>
        public RFmxInstrMX(Uri deviceServerAddress, string resourceName, string optionString)
            : this(resourceName, new RFmxInstrMXGrpcImpl(deviceServerAddress, resourceName, optionString))
        {
        }

        private RFmxInstrMX(string resourceName, RFmxInstrMXImpl impl)
        {
            _resourceName = resourceName;
            Impl = impl;
            lock (OpenResources)
            {
                OpenResources[resourceName] = this;
            }
        }

        internal RFmxInstrMXImpl Impl { get; }

        internal RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return ((RFmxInstrMXNativeImpl)Impl).Handle;
        }

        internal string GetGrpcConnectionChannelId()
        {
            return ((RFmxInstrMXGrpcImpl)Impl).Connection.GrpcChannelId;
        }

        internal string GetGrpcSession()
        {
            return ((RFmxInstrMXGrpcImpl)Impl).SessionName;
        }

        /// <summary>
        /// Forgets the resource after the driver reported its session invalid: Close then leaves the
        /// driver alone.
        /// </summary>
        internal void RemoveCurrentResourceFromMap()
        {
            lock (OpenResources)
            {
                if (OpenResources.TryGetValue(_resourceName, out RFmxInstrMX open) && open == this)
                {
                    OpenResources.Remove(_resourceName);
                }
            }
        }

        /// <summary>Closes the session; the driver session is closed while the resource is still open.</summary>
        public void Close()
        {
            bool open;
            lock (OpenResources)
            {
                open = OpenResources.TryGetValue(_resourceName, out RFmxInstrMX current) && current == this;
                if (open)
                {
                    OpenResources.Remove(_resourceName);
                }
            }
            Impl.Close(open);
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>The exception for a negative driver status.</summary>
    public class RFmxException : Exception
    {
        public RFmxException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
