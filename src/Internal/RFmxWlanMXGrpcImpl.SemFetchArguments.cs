using System;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <exclude />
    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable, NationalInstruments.RFmx.InstrMX.Internal.IGrpcConnectionObserver
    {
        private sealed class SemFetchArguments
        {
            public string selectorString;
            public double timeout;
            public double XStart;
            public double dx;
            public float[] spectrumData;
            public float[] compositeMaskData;
            public int actualArraySize;
            public RFmxWlanMXGrpcImpl Owner;

            public SemFetchArguments()
            {
            }

            internal int FetchSpectrum()
            {
                return NationalInstruments.RFmx.WlanGrpc.Internal.RFmxWlanMXGrpcMethods.SEMFetchSpectrum(Owner._grpcSessionInfo, selectorString, timeout, out XStart, out dx, ref spectrumData, ref compositeMaskData, out actualArraySize);
            }
        }
    }
}
