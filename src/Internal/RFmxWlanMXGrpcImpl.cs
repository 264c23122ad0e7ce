/*
 * Bridges the WLAN signal-configuration API onto gRPC calls for one named signal on an instrument
 * session. The constructor gets a connection for the instrument's channel from the shared
 * RFmxInstrMXGrpcConnections instance, registers the WLAN and restricted WLAN clients on it, and
 * stores the result in _grpcSessionInfo, which every later call passes to RFmxWlanMXGrpcMethods.
 * Unless the object is created for a clone, it then makes sure the signal exists on the server
 * with personality 512, creating it if needed. Most public methods run their RPC through
 * TestForError, which turns an RpcException into a driver exception and drops stale session or
 * signal entries from their maps before rethrowing. Dispose removes the signal from its map and
 * gives the connection back.
 */
using Grpc.Core;
using NationalInstruments.Grpc.NiRFmxWLAN;
using NationalInstruments.Grpc.NiRFmxWLANRestricted;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanGrpc.Internal;
using System;
using System.Security;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// Owning instrument session. InstrSession reads it, and Dispose sets it to null once the
        /// signal has been removed from that session's map.
        /// </summary>
        private RFmxInstrMX _instrSession;
        /// <summary>
        /// Set on the first Dispose so that cleanup runs at most once.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Connection plus server session handle, built once by InitializeGrpcSession. Every RPC
        /// wrapper passes it, and its channel id is what the constructor's catch and Dispose hand
        /// back to RFmxInstrMXGrpcConnections.
        /// </summary>
        private RFmxInstrMXGrpcSessionInfo _grpcSessionInfo;
        /// <summary>
        /// Error code that TransformException reports whenever an RpcException has no usable
        /// ni-error trailer, so TestForError still has a code to branch on.
        /// </summary>
        private const int InternalSoftwareErrorCode = -380595;

        /// <summary>
        /// Lets TestForError reach the instrument session's Impl and resource map; it returns null
        /// after Dispose.
        /// </summary>
        internal RFmxInstrMX InstrSession
        {
            get { return _instrSession; }
        }

        /// <summary>
        /// Sets up the connection before any signal work so that the existence checks and creation
        /// below can use _grpcSessionInfo. When cloning is true, no check or creation runs.
        /// Otherwise a custom name is looked up as given and created through the WLAN service. The
        /// default name is looked up under its user-visible form and created through the instrument
        /// session. In both cases a signal that exists with a personality other than 512 is handled
        /// the same way as a missing one.
        /// </summary>
        internal RFmxWlanMXGrpcImpl(RFmxWlanMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
            : base(session)
        {
            _instrSession = instrSession;
            // Must run before the try block, because both branches and the catch read
            // _grpcSessionInfo, and it is only assigned here.
            InitializeGrpcSession(instrSession);

            try
            {
                if (!cloning && !signalName.Equals(RFmxWlanMX.DefaultSignalName))
                {
                    bool signalExists = false;
                    int personality = 0;
                    TestForError(() => instrSession.Impl.CheckIfSignalExists(signalName, out signalExists, out personality));

                    // Creation is sent only when the check fails, so building a second wrapper for
                    // an existing WLAN signal does not issue a duplicate create.
                    if (!signalExists || personality != 512)
                    {
                        TestForError(() => RFmxWlanMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, signalName));
                    }
                }
                else if (!cloning && signalName.Equals(RFmxWlanMX.DefaultSignalName))
                {
                    bool signalExists = false;
                    int personality = 0;
                    TestForError(() => instrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out signalExists, out personality));

                    if (!signalExists || personality != 512)
                    {
                        // The second argument is derived from the same 512 personality value used
                        // in the check: its base-2 logarithm, truncated to int, plus one.
                        TestForError(() => instrSession.Impl.CreateDefaultSignalConfiguration(RFmxWlanMX.DefaultSignalNameUserVisible, (int)Math.Log(512d, 2d) + 1));
                    }
                }
            }
            catch
            {
                // The object is never returned, so nothing would dispose it and release the connection.
                RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, _grpcSessionInfo.GrpcConnection.GrpcChannelId);
                // A bare throw rethrows the original exception with its stack trace intact,
                // usually the one built by TestForError.
                throw;
            }
        }

        /// <summary>
        /// Reads the channel id and server session from the instrument session and requests the
        /// matching connection, passing this object as the observer that Dispose later
        /// relinquishes. The clients are passed as factories, so a client object is built only if
        /// the connection invokes the factory. _grpcSessionInfo is assigned last, after both
        /// clients are added.
        /// </summary>
        private void InitializeGrpcSession(RFmxInstrMX instrSession)
        {
            var channelId = instrSession.GetGrpcConnectionChannelId();
            var grpcSession = instrSession.GetGrpcSession();
            var grpcConnection = RFmxInstrMXGrpcConnections.GetInstance().RequestGrpcConnection(this, channelId);
            grpcConnection.AddClientIfNecessary(() => new NiRFmxWLAN.NiRFmxWLANClient(grpcConnection.GrpcChannel));
            grpcConnection.AddClientIfNecessary(() => new NiRFmxWLANRestricted.NiRFmxWLANRestrictedClient(grpcConnection.GrpcChannel));
            _grpcSessionInfo = new RFmxInstrMXGrpcSessionInfo(grpcConnection, grpcSession);
        }

        /// <summary>
        /// Clone the Wlan personality signal configuration.
        /// </summary>
        /// <param name="newSignalName">
        /// <para mode="HardCoded" type="input">specifies the name of the configuration that you want to clone.</para>
        /// </param>
        /// <param name="signalConfiguration">
        /// <para mode="HardCoded" type="input">specifies the cloned signal configuration.</para>
        /// </param>
        [SecurityCritical]
        public int CloneSignalConfiguration(
            string newSignalName,
            out RFmxWlanMX signalConfiguration)
        {
            // The server-side copy is made from this object's current signal name first. If it
            // fails, TestForError throws and no wrapper for newSignalName is looked up. The
            // returned status is the one from the clone RPC.
            int status = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
            signalConfiguration = RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(_instrSession, newSignalName, true);
            return status;
        }

        /// <summary>
        /// Only RpcException is swallowed in the ignoring branch, so any other exception still
        /// propagates. Without ignoring, a failure goes through TestForError, so the signal may
        /// also be dropped from its map before the exception reaches the caller.
        /// </summary>
        [SecurityCritical]
        public int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // When ignoreDriverError is true, the delete is still sent, but its failure is not
            // thrown and 0 is returned.
            if (ignoreDriverError)
            {
                try
                {
                    RFmxWlanMXGrpcMethods.DeleteSignalConfiguration(_grpcSessionInfo, Session.SignalConfigurationName);
                }
                catch (RpcException)
                {
                }

                return 0;
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.DeleteSignalConfiguration(_grpcSessionInfo, Session.SignalConfigurationName));
        }

        [SecurityCritical]
        public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.CloneSignalConfiguration(_grpcSessionInfo, oldSignalName, newSignalName));
        }

        [SecurityCritical]
        public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            // Lambdas cannot capture out parameters. Each getter therefore reads into a local that
            // the lambda captures, and copies it to the out parameter after the call returns.
            string value = string.Empty;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetAttributeString(_grpcSessionInfo, selectorString, attributeID, out value));
            attrVal = value;
            return status;
        }

        [SecurityCritical]
        public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            double value = 0;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetAttributeF64(_grpcSessionInfo, selectorString, attributeID, out value));
            attrVal = value;
            return status;
        }

        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            int value = 0;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetAttributeI32(_grpcSessionInfo, selectorString, attributeID, out value));
            attrVal = value;
            return status;
        }

        [SecurityCritical]
        public int GetAttributeI64(string selectorString, int attributeID, out long attrVal)
        {
            long value = 0;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetAttributeI64(_grpcSessionInfo, selectorString, attributeID, out value));
            attrVal = value;
            return status;
        }

        /// <summary>
        /// Reads the attribute as a 32-bit integer and maps it with Convert.ToBoolean: 0 gives
        /// false, and any other value, such as 1 or -1, gives true.
        /// </summary>
        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int value = 0;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetAttributeI32(_grpcSessionInfo, selectorString, attributeID, out value));
            attrVal = Convert.ToBoolean(value);
            return status;
        }

        [SecurityCritical]
        public int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.SetAttributeString(_grpcSessionInfo, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.SetAttributeF64(_grpcSessionInfo, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.SetAttributeI32(_grpcSessionInfo, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI64(string selectorString, int attributeID, long attrVal)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.SetAttributeI64(_grpcSessionInfo, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            // Convert.ToInt32 sends true as 1 and false as 0, which matches the I32 encoding the
            // bool getter reads back.
            return TestForError(() => RFmxWlanMXGrpcMethods.SetAttributeI32(_grpcSessionInfo, selectorString, attributeID, Convert.ToInt32(attrVal)));
        }

        [SecurityCritical]
        public int GetError(out int errorCode, out string errorDescription)
        {
            // Uses the same local-then-copy pattern as the attribute getters. Both the code and
            // the description come from the server session, not from this object.
            int tempErrorCode = 0;
            string tempErrorDescription = string.Empty;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetError(_grpcSessionInfo, out tempErrorCode, out tempErrorDescription));
            errorCode = tempErrorCode;
            errorDescription = tempErrorDescription;
            return status;
        }

        [SecurityCritical]
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            // The given errorCode is sent to the server unchanged and only its description comes
            // back.
            string tempErrorDescription = string.Empty;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.GetErrorString(_grpcSessionInfo, errorCode, out tempErrorDescription));
            errorDescription = tempErrorDescription;
            return status;
        }

        /// <summary>
        /// Runs one RPC and returns its status unchanged, including non-zero values, since only an
        /// RpcException counts as failure here. On failure it converts the exception first, because
        /// the resulting error code decides the cleanup. An invalid-handle code removes the current
        /// resource from the instrument session's map. For any other code, the server is asked
        /// whether this signal still exists with personality 512, and if not, the signal is removed
        /// from the signal map. The converted exception is thrown in both cases.
        /// </summary>
        internal int TestForError(Func<int> grpcMethod)
        {
            int status = 0;
            try
            {
                status = grpcMethod();
            }
            catch (RpcException rpcException)
            {
                int errorCode;
                var exception = TransformException(rpcException, out errorCode);
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(errorCode))
                    InstrSession.RemoveCurrentResourceFromMap();
                else if (!CheckIfCurrentSignalExists())
                    RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);

                throw exception;
            }

            return status;
        }

        /// <summary>
        /// Only a StatusCode.Unknown failure with a non-empty ni-error trailer becomes an RFmx
        /// exception. The trailer, parsed as an int, becomes the error code, and the status detail
        /// becomes the text. For example, trailer "-1234" with detail "Bad value" yields errorCode
        /// -1234 and the message "Bad value", a line break, then the localized error-code label
        /// followed by ": -1234". Any other status, or a missing or empty trailer, returns the
        /// original RpcException with InternalSoftwareErrorCode.
        /// </summary>
        private static Exception TransformException(RpcException rpcException, out int errorCode)
        {
            if (rpcException.StatusCode == StatusCode.Unknown)
            {
                // The null-conditional covers a missing trailer: serverErrorValue stays null, so
                // the fallback below is taken.
                string serverErrorValue = rpcException.Trailers.Get("ni-error")?.Value;

                if (!string.IsNullOrEmpty(serverErrorValue))
                {
                    errorCode = int.Parse(serverErrorValue);
                    return CreateException(FormatErrorDescription(errorCode, rpcException.Status.Detail), rpcException);
                }
            }

            errorCode = InternalSoftwareErrorCode;
            return rpcException;
        }

        /// <summary>
        /// A null description is replaced by an empty string, so the message then begins with the
        /// line break.
        /// </summary>
        private static string FormatErrorDescription(int errorCode, string errorDescription)
        {
            return string.Format("{0}{1}{2}: {3}", errorDescription ?? string.Empty, Environment.NewLine, RFmxWlanMXExceptionBuilder.GetResourceString("xErrorCode"), errorCode);
        }

        /// <summary>
        /// The default signal name is compared ignoring case and looked up under its user-visible
        /// name. Any other name is looked up exactly as stored. The result is true only when the
        /// signal exists and its personality is 512, the same rule the constructor uses to decide
        /// whether to create the signal.
        /// </summary>
        [SecurityCritical]
        public bool CheckIfCurrentSignalExists()
        {
            bool signalExists = false;

            if (Session.SignalConfigurationName.Equals(RFmxWlanMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                bool isdefaultSignalExists;
                int personality;
                InstrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out isdefaultSignalExists, out personality);
                signalExists = isdefaultSignalExists && personality == 512;
            }
            else
            {
                bool isSignalExists;
                int personality;
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out isSignalExists, out personality);
                signalExists = isSignalExists && personality == 512;
            }

            return signalExists;
        }

        /// <summary>
        /// Does the same conversion as TestForError for callers without an instance. It does no map
        /// cleanup and discards the error code, so only the exception itself reaches the caller.
        /// </summary>
        internal static int StaticTestForError(Func<int> grpcMethod)
        {
            int status = 0;
            try
            {
                status = grpcMethod();
            }
            catch (RpcException rpcException)
            {
                int errorCode;
                throw TransformException(rpcException, out errorCode);
            }

            return status;
        }

        /// <summary>
        /// Builds the driver exception through RFmxWlanMXExceptionBuilder and keeps the
        /// RpcException as its inner exception.
        /// </summary>
        private static Exception CreateException(string description, Exception inner)
        {
            return RFmxWlanMXExceptionBuilder.RFmxException(description, inner);
        }

        /// <summary>
        /// Runs the managed cleanup, then tells the garbage collector this object needs no
        /// finalization.
        /// </summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Because of _isDisposed, a second call does nothing, so the signal is removed and the
        /// connection relinquished at most once. With disposing false, only the flag is set.
        /// _instrSession is set to null after removal so the signal-map step cannot repeat.
        /// _grpcSessionInfo stays set because its channel id is still needed to relinquish the
        /// connection.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    if (_instrSession != null)
                    {
                        RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                        _instrSession = null;
                    }

                    RFmxInstrMXGrpcConnections.GetInstance().RelinquishGrpcConnection(this, _grpcSessionInfo.GrpcConnection.GrpcChannelId);
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// A null waveform is sent as x0 and dx of 0 with null data. Otherwise x0 is the time
        /// offset and dx the sample interval, both in seconds, so a waveform sampled every 100 ns
        /// sends dx = 1e-7. The other IQ methods below unpack their waveforms the same way.
        /// </summary>
        [SecurityCritical]
        public int OfdmModAccConfigure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var complexWaveformData = (ComplexSingle[])null;
            if (referenceWaveform != null)
            {
                x0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = referenceWaveform.GetRawData();
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccCfg1ReferenceWaveform(_grpcSessionInfo, selectorString, x0, dx, complexWaveformData));
        }

        /// <summary>
        /// The timeout is forwarded as given and not checked here. Any RPC failure is converted and
        /// thrown by TestForError.
        /// </summary>
        [SecurityCritical]
        public int OfdmModAccAutoLevel(string selectorString, double timeout)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccAutoLevel(_grpcSessionInfo, selectorString, timeout));
        }

        [SecurityCritical]
        public int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccLoad1ReferenceWaveformFromTDMSFile(_grpcSessionInfo, selectorString, waveformFilePath, waveformIndex));
        }

        [SecurityCritical]
        public int OfdmModAccNoiseCalibrate(string selectorString, bool sharedLOConnection)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccNoiseCalibrate(_grpcSessionInfo, selectorString, sharedLOConnection));
        }

        /// <summary>
        /// The selector string is forwarded as given. This wrapper adds only TestForError's
        /// exception conversion and map cleanup.
        /// </summary>
        [SecurityCritical]
        public int AbortMeasurements(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.AbortMeasurements(_grpcSessionInfo, selectorString));
        }

        /// <summary>
        /// Unpacks the IQ waveform the same way as OfdmModAccConfigure1ReferenceWaveform and
        /// forwards reset and reserved untouched. The status is the only result.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var complexWaveformData = (ComplexSingle[])null;
            if (iq != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = iq.GetRawData();
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeIQ1Waveform(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, reserved));
        }

        /// <summary>
        /// A null spectrum is sent as zeros with null data. Otherwise x0 is the start frequency and
        /// dx the frequency increment, in the units the Spectrum holds, so a spectrum starting at
        /// 2.4e9 with 1e3 spacing sends exactly those two values.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var spectrumData = (float[])null;
            if (spectrum != null)
            {
                x0 = spectrum.StartFrequency;
                dx = spectrum.FrequencyIncrement;
                spectrumData = spectrum.GetData();
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeSpectrum1Waveform(_grpcSessionInfo, selectorString, resultName, x0, dx, spectrumData, reset, reserved));
        }

        [SecurityCritical]
        public int AutoDetectSignal(string selectorString, double timeout)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.AutoDetectSignal(_grpcSessionInfo, selectorString, timeout));
        }

        /// <summary>
        /// isDone comes back through a local for the same reason as in the attribute getters.
        /// </summary>
        [SecurityCritical]
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            bool isDoneTemp = false;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.CheckMeasurementStatus(_grpcSessionInfo, selectorString, out isDoneTemp));
            isDone = isDoneTemp;
            return status;
        }

        [SecurityCritical]
        public int ClearAllNamedResults(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.ClearAllNamedResults(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int ClearNamedResult(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.ClearNamedResult(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int Commit(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.Commit(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.CfgDigitalEdgeTrigger(_grpcSessionInfo, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
        }

        [SecurityCritical]
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.CfgIQPowerEdgeTrigger(_grpcSessionInfo, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));
        }

        [SecurityCritical]
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.CfgSoftwareEdgeTrigger(_grpcSessionInfo, selectorString, triggerDelay, enableTrigger));
        }

        [SecurityCritical]
        public int CreateSignalConfiguration(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.CreateSignalConfiguration(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int DisableTrigger(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DisableTrigger(_grpcSessionInfo, selectorString));
        }

        /// <summary>
        /// resultName is forwarded together with the selector string, in the same way the Analyze
        /// methods pass theirs.
        /// </summary>
        [SecurityCritical]
        public int Initiate(string selectorString, string resultName)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.Initiate(_grpcSessionInfo, selectorString, resultName));
        }

        [SecurityCritical]
        public int ResetToDefault(string selectorString)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.ResetToDefault(_grpcSessionInfo, selectorString));
        }

        [SecurityCritical]
        public int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.SelectMeasurements(_grpcSessionInfo, selectorString, measurement, enableAllTraces));
        }

        /// <summary>
        /// The timeout is forwarded as a double and not checked here. A failure arrives as an
        /// RpcException and is converted by TestForError.
        /// </summary>
        [SecurityCritical]
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.WaitForMeasurementComplete(_grpcSessionInfo, selectorString, timeout));
        }

        /// <summary>
        /// Uses the same waveform unpacking as AnalyzeIQ1Waveform, but has no result name or reset
        /// flag.
        /// </summary>
        [SecurityCritical]
        public int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var complexWaveformData = (ComplexSingle[])null;
            if (IQ != null)
            {
                x0 = IQ.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = IQ.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = IQ.GetRawData();
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.AutoDetectSignalAnalysisOnly(_grpcSessionInfo, selectorString, x0, dx, complexWaveformData));
        }

        /// <summary>
        /// Unpacks the waveform as above and returns averagingDone through a local, since the
        /// lambda cannot capture the out parameter.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var complexWaveformData = (ComplexSingle[])null;
            if (iq != null)
            {
                x0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dx = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                complexWaveformData = iq.GetRawData();
            }

            bool averagingDoneTemp = false;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeIQ(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, reset, out averagingDoneTemp));
            averagingDone = averagingDoneTemp;
            return status;
        }

        /// <summary>
        /// Spectrum counterpart of AnalyzeIQ. The start frequency and increment become x0 and dx,
        /// and averagingDone comes back through a local.
        /// </summary>
        [SecurityCritical]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double x0 = 0.0;
            double dx = 0.0;
            var spectrumData = (float[])null;
            if (spectrum != null)
            {
                x0 = spectrum.StartFrequency;
                dx = spectrum.FrequencyIncrement;
                spectrumData = spectrum.GetData();
            }

            bool averagingDoneTemp = false;
            int status = TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeSpectrum(_grpcSessionInfo, selectorString, resultName, x0, dx, spectrumData, reset, out averagingDoneTemp));
            averagingDone = averagingDoneTemp;
            return status;
        }

        /// <summary>
        /// averagingEnabled is forwarded as an int as given, with no bool conversion like the one
        /// in SetAttributeI32(bool).
        /// </summary>
        [SecurityCritical]
        public int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.TXPCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int TxpConfigureBurstDetectionEnabled(string selectorString, int burstDetectionEnabled)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.TXPCfgBurstDetectionEnabled(_grpcSessionInfo, selectorString, burstDetectionEnabled));
        }

        [SecurityCritical]
        public int TxpConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.TXPCfgMaximumMeasurementInterval(_grpcSessionInfo, selectorString, maximumMeasurementInterval));
        }

        [SecurityCritical]
        public int DsssModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgAcquisitionLength(_grpcSessionInfo, selectorString, acquisitionLengthMode, acquisitionLength));
        }

        [SecurityCritical]
        public int DsssModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int DsssModAccConfigureEvmUnit(string selectorString, int evmUnit)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgEVMUnit(_grpcSessionInfo, selectorString, evmUnit));
        }

        [SecurityCritical]
        public int DsssModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgMeasurementLength(_grpcSessionInfo, selectorString, measurementOffset, maximumMeasurementLength));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime, int arraySize)
        {
            // Empty arrays are replaced by null before the call, while null and non-empty arrays
            // pass through unchanged. A zero-length startTime is sent as null, and {0.0, 1e-6} is
            // sent as is. Each array is checked on its own.
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgPowerMeasurementCustomGateArray(_grpcSessionInfo, selectorString, (startTime != null && startTime.Length == 0) ? null : startTime, (stopTime != null && stopTime.Length == 0) ? null : stopTime));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementEnabled(string selectorString, int powerMeasurementEnabled)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgPowerMeasurementEnabled(_grpcSessionInfo, selectorString, powerMeasurementEnabled));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.DSSSModAccCfgPowerMeasurementNumberOfCustomGates(_grpcSessionInfo, selectorString, numberOfCustomGates));
        }

        [SecurityCritical]
        public int PowerRampConfigureAcquisitionLength(string selectorString, double acquisitionLength)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.PowerRampCfgAcquisitionLength(_grpcSessionInfo, selectorString, acquisitionLength));
        }

        /// <summary>
        /// Takes the same averaging parameters as the TXP and DSSS averaging wrappers, forwarded as
        /// ints.
        /// </summary>
        [SecurityCritical]
        public int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.PowerRampCfgAveraging(_grpcSessionInfo, selectorString, averagingEnabled, averagingCount));
        }
    }
}
