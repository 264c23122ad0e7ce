// Stand-in for the instrument session library: what a session does, natively through the driver
// stand-in (libniRFmxInstr) or on a device server.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>Implemented by whoever shares a device server connection.</summary>
    internal interface IGrpcConnectionObserver
    {
    }

    internal sealed class RFmxInstrMXHandle : SafeHandle
    {
        internal RFmxInstrMXHandle(IntPtr handle)
            : base(IntPtr.Zero, false)
        {
            SetHandle(handle);
        }

        public override bool IsInvalid
        {
            get { return false; }
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }

    internal abstract class RFmxInstrMXImpl
    {
        /// <summary>The driver's code for a session that is not open.</summary>
        private const int InvalidSessionErrorCode = -380100;

        internal static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidSessionErrorCode;
        }

        internal abstract int CheckIfSignalExists(string signalName, out bool exists, out int personality);

        internal abstract int CreateDefaultSignalConfiguration(string signalName, int personalityId);

        /// <summary>Releases the session; the driver session itself only when closeDriverSession is set.</summary>
        internal abstract void Close(bool closeDriverSession);
    }

    internal sealed class RFmxInstrMXNativeImpl : RFmxInstrMXImpl
    {
        private const string LibraryName = "niRFmxInstr";

        internal static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle(IntPtr.Zero);

        internal RFmxInstrMXNativeImpl(string resourceName, string optionString)
        {
            IntPtr handle;
            int isNewSession;
            TestForError(NullInstrumentHandle, RFmxInstr_Initialize(resourceName, optionString, out handle, out isNewSession));
            Handle = new RFmxInstrMXHandle(handle);
        }

        /// <summary>A session on a handle the driver already gave out (or the null handle, which it refuses).</summary>
        internal RFmxInstrMXNativeImpl(RFmxInstrMXHandle handle)
        {
            Handle = handle;
        }

        internal RFmxInstrMXHandle Handle { get; }

        internal override int CheckIfSignalExists(string signalName, out bool exists, out int personality)
        {
            return RFmxInstr_CheckIfSignalConfigurationExists(Handle, signalName, out exists, out personality);
        }

        internal override int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return RFmxInstr_CreateDefaultSignalConfiguration(Handle, signalName, personalityId);
        }

        internal override void Close(bool closeDriverSession)
        {
            if (closeDriverSession)
            {
                TestForError(Handle, RFmxInstr_Close(Handle, 0));
            }
        }

        private static int TestForError(RFmxInstrMXHandle handle, int status)
        {
            if (status < 0)
            {
                int code;
                string description;
                if (RFmxInstr_GetError(handle, out code, out description) < 0 || code != status)
                {
                    RFmxInstr_GetErrorString(NullInstrumentHandle, status, out description);
                }
                throw new RFmxException(description + Environment.NewLine + "Error code: " + status, null);
            }
            return status;
        }

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_Initialize(string resourceName, string optionString, out IntPtr handleOut, out int isNewSession);

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_Close(RFmxInstrMXHandle instrumentHandle, int forceDestroy);

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_CheckIfSignalConfigurationExists(RFmxInstrMXHandle instrumentHandle, string signalName, out bool signalConfigurationExists, out int personality);

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_CreateDefaultSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName, int personalityId);

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription);

        [DllImport(LibraryName)]
        private static extern int RFmxInstr_GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription);
    }
}
