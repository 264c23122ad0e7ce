/*
 * Wraps a native WLAN measurement library for one signal configuration. Each public method sends
 * its arguments, together with the handle taken from the shared instrument session, to a
 * RFmxWlanMXNativeMethods entry point, then passes the returned status through TestForError.
 * TestForError turns negative statuses into exceptions whose text comes from QueryError. Before
 * throwing, it unregisters the session when the handle is reported invalid, or the signal wrapper
 * when the driver no longer reports the signal; zero and positive statuses go back to the caller.
 * Waveform and spectrum inputs are split into start, increment, count and raw sample arrays before
 * the call. Variable-length results take two native calls: one with an empty buffer to learn the
 * size, then one into arrays or waveform storage sized to match.
 */
using System;
using System.Security;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// This is an internal class. It is not intended to be directly used by customer applications.
    /// </summary>
    [SecurityCritical]
    internal sealed class RFmxWlanMXNativeImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable
    {
        /// <summary>
        /// The instrument session shared with the InstrMX layer. Every native call gets its handle
        /// from here, and the constructor reads it for signal lookups. Dispose sets it to null, so
        /// after disposal nothing that reads InstrHandle or InstrSession.Impl can run.
        /// </summary>
        private RFmxInstrMX _instrSession;
        /// <summary>
        /// Set once by Dispose(bool) so that a second Dispose call does nothing instead of
        /// unregistering the signal again.
        /// </summary>
        private bool _isDisposed;
        internal RFmxInstrMX InstrSession
        {
            get { return _instrSession; }
        }

        /// <summary>
        /// Read from the session on every access instead of being stored, so each native call uses
        /// the handle the session holds at that moment. After Dispose the session is null and
        /// reading this property dereferences null.
        /// </summary>
        internal RFmxInstrMXHandle InstrHandle
        {
            get { return InstrSession.DangerousGetSafeHandle(); }
        }

        /// <summary>
        /// Creates the driver-side signal configuration unless this instance is a clone, whose
        /// configuration the clone call has already made. Both branches treat a signal as present
        /// only if it exists and the reported personality is 512; any other personality leads to creating it
        /// again.
        /// </summary>
        internal RFmxWlanMXNativeImpl(RFmxWlanMX session, RFmxInstrMX instrSession, string signalName, bool cloning)
            : base(session)
        {
            // Assigned before any branch runs because InstrHandle, used by the first branch, reads
            // the handle through InstrSession.
            _instrSession = instrSession;
            // string.Equals here is ordinal and case-sensitive. A name that matches
            // DefaultSignalName apart from letter case therefore takes this branch as a named
            // signal, unlike CheckIfCurrentSignalExists, which ignores case when it compares
            // against the same constant.
            if (!cloning && !signalName.Equals(RFmxWlanMX.DefaultSignalName))
            {
                bool isSignalConfigurationExists;
                int personality;

                // The lookup status goes through TestForError, so a failed lookup throws before
                // anything is created. The out values are read only when that call succeeded.
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out isSignalConfigurationExists, out personality));

                // Creation is skipped only when both conditions hold: the name is reported present
                // and its personality is 512. Either condition failing alone leads to creation
                // under the same name.
                if (!isSignalConfigurationExists || personality != 512)
                {
                    // Named signals are created through this library's own native entry point with
                    // the instrument handle. The default signal below is created through the
                    // InstrMX layer instead.
                    TestForError(RFmxWlanMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
            else if (!cloning && signalName.Equals(RFmxWlanMX.DefaultSignalName))
            {
                bool isSignalConfigurationExists;
                int personality;

                // The default signal is looked up under its user-visible name, not under
                // DefaultSignalName itself. CheckIfCurrentSignalExists uses the same user-visible
                // name, so both places agree on which driver-side name stands for the default.
                TestForError(instrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out isSignalConfigurationExists, out personality));

                if (!isSignalConfigurationExists || personality != 512 )
                {
                    // The second argument is computed as int(log2 512) + 1. The cast truncates
                    // toward zero, and with log2 512 = 9 the value passed is 10. The name passed
                    // is the user-visible default name used in the lookup just above.
                    TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxWlanMX.DefaultSignalNameUserVisible, (int)Math.Log(512, 2) + 1));
                }
            }
        }

        [SecurityCritical]
        public int CloneSignalConfiguration(string newSignalName, out RFmxWlanMX signalConfiguration)
        {
            // Copies the driver-side configuration named by this wrapper's session into
            // newSignalName. A negative status throws inside the overload, so no wrapper is built
            // for a clone that failed.
            int driverStatus = this.CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);

            // Builds the managed wrapper for the new name on the same instrument session, with
            // true as the last argument. The status returned to the caller is the clone status;
            // this lookup reports none.
            signalConfiguration = RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(_instrSession, newSignalName, true);

            return driverStatus;
        }

        [SecurityCritical]
        public int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // The raw driver status is kept in a local so the flag below can decide whether it is
            // checked at all.
            int driverStatus = RFmxWlanMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
            // With ignoreDriverError false, a negative status throws through TestForError, which
            // may also unregister this signal or the session. With it true, the method returns 0
            // whatever the driver reported, raises nothing and does no registry cleanup.
            if (!ignoreDriverError)
            {
                return TestForError(driverStatus);
            }

            return 0;
        }

        [SecurityCritical]
        public int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            // Both names go straight to the driver. Unlike the two-argument overload, this one
            // builds no managed wrapper for the copy, so it can also clone a configuration other
            // than this wrapper's own.
            return TestForError(RFmxWlanMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));
        }

        [SecurityCritical]
        public int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            // All attribute getters and setters pass the selector string and numeric attribute ID
            // through unchanged. Which typed variant is called decides which native entry point,
            // and so which value width, is used; the ID is not checked against the type here.
            return TestForError(RFmxWlanMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal));
        }

        [SecurityCritical]
        public int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            // A double attribute read through the F64 entry point; a negative status throws before
            // the caller can use attrVal.
            return TestForError(RFmxWlanMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal));
        }

        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            // Reads a 32-bit integer attribute. The bool overload below uses the same native entry
            // point and converts afterwards.
            return TestForError(RFmxWlanMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal));
        }

        [SecurityCritical]
        public int GetAttributeI64(string selectorString, int attributeID, out long attrVal)
        {
            // Reads a 64-bit attribute through its own native entry point; the value is returned
            // as is.
            return TestForError(RFmxWlanMXNativeMethods.GetAttributeI64(InstrHandle, selectorString, attributeID, out attrVal));
        }

        [SecurityCritical]
        public int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            // Temporary int for the native out parameter, because the native getter has no bool
            // form.
            int attrValInt32;

            // TestForError runs before the conversion, so a failed read throws and attrVal is
            // never converted from an unset value.
            int status = TestForError(RFmxWlanMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrValInt32));

            // Convert.ToBoolean maps 0 to false and every other value to true, so 1, 2 and -1 all
            // read as true.
            attrVal = Convert.ToBoolean(attrValInt32);

            return status;
        }

        [SecurityCritical]
        public int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            // Writes a string attribute. The string is passed as is, and null is not checked for
            // here.
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            // Writes a double attribute; the value goes through unchanged, with no range check on
            // this side.
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            // Writes a 32-bit integer attribute. Enum-typed attributes reach the driver through
            // this overload once the caller has cast them to int.
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI64(string selectorString, int attributeID, long attrVal)
        {
            // Writes a 64-bit attribute through the I64 entry point.
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI64(InstrHandle, selectorString, attributeID, attrVal));
        }

        [SecurityCritical]
        public int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            // Convert.ToInt32 writes true as 1 and false as 0, which is the form the bool getter
            // above reads back as true and false.
            return TestForError(RFmxWlanMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, Convert.ToInt32(attrVal)));
        }

        [SecurityCritical]
        public int GetError(out int errorCode, out string errorDescription)
        {
            // Reads the session's last recorded error. The query's own status still goes through
            // TestForError, so a failing error query throws like any other call.
            return TestForError(RFmxWlanMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
        }

        [SecurityCritical]
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            // Translates a given code into text using this session's handle. The static helper
            // GetStaticErrorMessage does the same with the null instrument handle.
            return TestForError(RFmxWlanMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
        }

        [SecurityCritical]
        public int TestForError(int status)
        {
            // Only negative statuses are errors. Zero and positive values, such as warnings, are
            // handed back unchanged, which is why every wrapper returns this method's result
            // instead of the raw status.
            if (status < 0)
            {
                // An invalid-handle code means the whole session is unusable, so the session's
                // entry, not just this signal, is removed before throwing.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
                {
                    // The exception is built first, so its error lookup through InstrHandle runs
                    // while the session is still registered. Only then is the resource removed and
                    // the exception thrown.
                    Exception e = GetException(status, false);
                    InstrSession.RemoveCurrentResourceFromMap();
                    throw e;
                }
                // For other errors, a signal the driver no longer reports, or reports with a
                // personality other than 512, is dropped from the managed registry.
                // CheckIfCurrentSignalExists never calls back into this method, so this cannot
                // recurse.
                if (!CheckIfCurrentSignalExists())
                {
                    RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                }
                // Reached whether or not the signal was unregistered; every negative status that
                // is not an invalid-handle code ends here.
                throw GetException(status, false);
            }
            return status;
        }

        /// <summary>
        /// Uses the same existence rule as the constructor: a signal exists only if it is reported
        /// present and the personality is exactly 512. The default signal is matched without regard to
        /// case and looked up under its user-visible name.
        /// </summary>
        [SecurityCritical]
        public bool CheckIfCurrentSignalExists()
        {
            bool isSignalConfigurationExists = false;
            bool isSignalConfigurationExistsTemp;
            int personality;

            // Ignoring case means a session name equal to DefaultSignalName apart from letter case
            // is also looked up under the user-visible default name.
            if (Session.SignalConfigurationName.Equals(RFmxWlanMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                // The status returned by CheckIfSignalExists is not examined, so a failing lookup
                // cannot throw from here. The result rests only on the two out values.
                InstrSession.Impl.CheckIfSignalExists(RFmxWlanMX.DefaultSignalNameUserVisible, out isSignalConfigurationExistsTemp, out personality);
                isSignalConfigurationExists = isSignalConfigurationExistsTemp && (personality == 512);
            }
            else
            {
                // Named signals are looked up under the session's own name, exactly as stored.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out isSignalConfigurationExistsTemp, out personality);
                isSignalConfigurationExists = isSignalConfigurationExistsTemp && (personality == 512);
            }

            return isSignalConfigurationExists;
        }

        [SecurityCritical]
        public Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // QueryError picks the text from one of three sources: the session's last error, the
            // global error, or the static message table for this status.
            string errorDescription = this.QueryError(status);
            // Lets callers get null instead of an exception that would carry no description. With
            // false, an exception is built even when the description is empty or null.
            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(errorDescription))
            {
                return null;
            }
            // Message layout: the description, a newline, the resource string stored under key
            // xErrorCode, then ': ' and the numeric status. For example, status -200 ends the
            // message with ': -200'.
            return CreateException($"{errorDescription}{Environment.NewLine}{RFmxWlanMXExceptionBuilder.GetResourceString("xErrorCode")}: {status}");
        }

        [SecurityCritical]
        public string QueryError(int status)
        {
            string errorDescription;
            int errorCode = 0;

            // First source: the last error recorded on this session. If that query itself fails,
            // the static text for status is used and the session's recorded error is ignored.
            if (RFmxWlanMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription) < 0)
            {
                errorDescription = GetStaticErrorMessage(status);
            }
            else if (errorCode != status)
            {
                // The session holds an error with a different code, so the query is repeated
                // against the null instrument handle. The static text is used if that query fails
                // or still reports another code. For status -200: session -100 and global -200
                // gives the global description; global -100 gives the static text for -200.
                if (RFmxWlanMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out errorCode, out errorDescription) < 0 || errorCode != status)
                {
                    errorDescription = GetStaticErrorMessage(status);
                }
            }

            // When the session's recorded code equals status, its own description is returned
            // unchanged.
            return errorDescription;
        }

        /// <summary>
        /// Static counterpart of TestForError for code without an instance. Negative statuses throw
        /// and others pass through, but no session or signal is unregistered, since there is no
        /// session to clean up.
        /// </summary>
        internal static int StaticTestForError(int status)
        {
            if (status < 0)
            {
                // Built with returnNullIfDescriptionEmpty false, so a non-null exception is always
                // thrown here.
                throw StaticGetException(status, false);
            }
            return status;
        }

        internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // The description comes only from the static code table. No session error state is
            // consulted, so context recorded by a session is not included.
            string errorDescription = GetStaticErrorMessage(status);
            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(errorDescription))
            {
                return null;
            }
            // Same message layout as the instance GetException: description, newline, xErrorCode
            // resource text, colon, status.
            return CreateException($"{errorDescription}{Environment.NewLine}{RFmxWlanMXExceptionBuilder.GetResourceString("xErrorCode")}: {status}");
        }

        internal static string GetStaticErrorMessage(int errorCode)
        {
            string errorDescription;
            // The status returned by GetErrorString is not checked. The method returns whatever
            // the out parameter holds, which may be empty, and that is what StaticGetException
            // tests when asked to return null for an empty description.
            RFmxWlanMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode, out errorDescription);
            return errorDescription;
        }

        private static Exception CreateException(string description)
        {
            // No inner exception is attached; the description and code in the message text are the
            // only context.
            return RFmxWlanMXExceptionBuilder.RFmxException(description, null);
        }

        [SecuritySafeCritical]
        public void Dispose()
        {
            // Cleanup runs first. GC.SuppressFinalize then tells the runtime not to run a
            // finalizer for this object once it has been disposed explicitly.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The flag turns repeated Dispose calls into no-ops, so the signal is unregistered at
            // most once.
            if (!_isDisposed)
            {
                // Only the disposing path touches the session. A session that is already null
                // skips unregistering, but the object is still marked disposed.
                if (disposing && _instrSession != null)
                {
                    // Unregisters this signal's wrapper for the session. This must happen before
                    // the reference is dropped, since the call needs both the session and Session.
                    RFmxWlanMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                    // From here on InstrSession is null. Any later call that reads InstrHandle,
                    // including TestForError's cleanup paths, would dereference null.
                    _instrSession = null;
                }
                _isDisposed = true;
            }
        }

        [SecurityCritical]
        public int OfdmModAccConfigure1ReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            // Defaults used when referenceWaveform is null: zero start and interval, zero samples
            // and a null buffer. The empty case is left to the driver.
            double startTime = 0;
            double deltaTime = 0;
            int numberOfSample = 0;
            ComplexSingle[] data = null;

            if (referenceWaveform != null)
            {
                // Timing is converted to seconds. A sample interval of 50 ns gives deltaTime 5e-8,
                // and a time offset of 1 µs gives startTime 1e-6.
                startTime = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                deltaTime = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                numberOfSample = referenceWaveform.SampleCount;
                // GetRawData supplies the complex samples. SampleCount, read just above, is passed
                // alongside as their count.
                data = referenceWaveform.GetRawData();
            }

            // Start time, interval, buffer and count are passed as separate arguments in the order
            // the native signature expects.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigure1ReferenceWaveform(InstrHandle, selectorString, startTime, deltaTime, data, numberOfSample));
        }

        [SecurityCritical]
        public int OfdmModAccAutoLevel(string selectorString, double timeout)
        {
            // Forwards the selector and timeout unchanged; any level found is applied on the
            // driver side, and nothing is returned here but the status.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccAutoLevel(InstrHandle, selectorString, timeout));
        }

        [SecurityCritical]
        public int OfdmModAccLoad1ReferenceWaveformFromTdmsFile(string selectorString, string waveformFilePath, int waveformIndex)
        {
            // The file path and waveform index go to the driver unchanged, and the file is read
            // there, not in managed code.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccLoad1ReferenceWaveformFromTdmsFile(InstrHandle, selectorString, waveformFilePath, waveformIndex));
        }

        [SecurityCritical]
        public int OfdmModAccNoiseCalibrate(string selectorString, bool sharedLOConnection)
        {
            // The bool goes directly into the native signature, with no int conversion as in the
            // attribute setters.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccNoiseCalibrate(InstrHandle, selectorString, sharedLOConnection));
        }

        [SecurityCritical]
        public int AbortMeasurements(string selectorString)
        {
            // Stops measurements on the selected signal; a negative status throws like any other
            // call.
            return TestForError(RFmxWlanMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double t0 = 0;
            double dt = 0;
            int numberOfSamples = 0;
            ComplexSingle[] rawData = null;

            // A null iq sends zero timing, zero samples and a null array, the same empty form
            // OfdmModAccConfigure1ReferenceWaveform uses.
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                // The sample interval becomes dt in seconds. For a 20 MS/s record, for example,
                // the interval is 50 ns and dt is 5e-8.
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                numberOfSamples = iq.SampleCount;
                rawData = iq.GetRawData();
            }

            // resultName selects where the analysis result is stored. reset and reserved go
            // through unchanged; this method reads no averaging state back.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, dt, rawData, numberOfSamples, reset, reserved));
        }

        [SecurityCritical]
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            int numberOfSamples = 0;
            float[] rawData = null;

            // A null spectrum sends zero start, zero increment, zero samples and a null buffer.
            if (spectrum != null)
            {
                // Spectrum frequencies are plain doubles, not time spans, so they are passed
                // exactly as stored on the Spectrum object with no unit conversion.
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                numberOfSamples = spectrum.SampleCount;
                // GetData provides the float magnitudes that match SampleCount.
                rawData = spectrum.GetData();
            }

            // Same argument order as AnalyzeIQ1Waveform, with frequency start and increment in
            // place of t0 and dt.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, rawData, numberOfSamples, reset, reserved));
        }

        [SecurityCritical]
        public int AutoDetectSignal(string selectorString, double timeout)
        {
            // Forwards the selector and timeout; whatever is detected is stored on the driver
            // side, and only the status comes back.
            return TestForError(RFmxWlanMXNativeMethods.AutoDetectSignal(InstrHandle, selectorString, timeout));
        }

        [SecurityCritical]
        public int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            // isDone comes straight from the native out parameter, with no int conversion.
            return TestForError(RFmxWlanMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
        }

        [SecurityCritical]
        public int ClearAllNamedResults(string selectorString)
        {
            // Clears every named result under the selector; GetAllNamedResultNames below can be
            // used to list them beforehand.
            return TestForError(RFmxWlanMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int ClearNamedResult(string selectorString)
        {
            // Clears one named result; the name travels inside the selector string, as there is no
            // separate name argument.
            return TestForError(RFmxWlanMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int Commit(string selectorString)
        {
            // Commits the configuration for the selector; it measures nothing.
            return TestForError(RFmxWlanMXNativeMethods.Commit(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            // The edge is an int here, so any enum conversion happens before this method is
            // called.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
        }

        [SecurityCritical]
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, int iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, int triggerMinimumQuietTimeMode, double triggerMinimumQuietTimeDuration, int iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            // Nine configuration values follow the native signature's order. Several neighbours
            // share a type (two doubles, several ints), so swapping them would still compile, and
            // the order has to be kept by hand.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, triggerMinimumQuietTimeMode, triggerMinimumQuietTimeDuration, iqPowerEdgeTriggerLevelType, enableTrigger));
        }

        [SecurityCritical]
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            // Only delay and enable are configured; the trigger itself is sent later through
            // SendSoftwareEdgeTrigger.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger));
        }

        [SecurityCritical]
        public int CreateSignalConfiguration(string selectorString)
        {
            // Unlike the constructor, this creates the configuration named by selectorString
            // without checking whether it already exists.
            return TestForError(RFmxWlanMXNativeMethods.CreateSignalConfiguration(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int DisableTrigger(string selectorString)
        {
            // Turns the trigger off for the selector.
            return TestForError(RFmxWlanMXNativeMethods.DisableTrigger(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int Initiate(string selectorString, string resultName)
        {
            // resultName picks where the results of this run are stored and is forwarded
            // unchanged. The call only starts the measurement; CheckMeasurementStatus and
            // WaitForMeasurementComplete report on it.
            return TestForError(RFmxWlanMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
        }

        [SecurityCritical]
        public int ResetToDefault(string selectorString)
        {
            // Restores defaults for the selector on the driver side.
            return TestForError(RFmxWlanMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
        }

        [SecurityCritical]
        public int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            // measurement is a raw int and enableAllTraces a bool, both passed unchanged.
            return TestForError(RFmxWlanMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
        }

        [SecurityCritical]
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            // Blocks in the native call for up to the given timeout. A timeout shows up as a
            // negative status and therefore as an exception.
            return TestForError(RFmxWlanMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
        }

        [SecurityCritical]
        public int AutoDetectSignalAnalysisOnly(string selectorString, ComplexWaveform<ComplexSingle> IQ)
        {
            double t0 = 0;
            double dt = 0;
            int numberOfSamples = 0;
            ComplexSingle[] rawData = null;

            // Same flattening as AnalyzeIQ1Waveform, but without a result name, reset flag or
            // reserved argument. A null IQ sends the empty form.
            if (IQ != null)
            {
                t0 = IQ.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = IQ.PrecisionTiming.SampleInterval.TotalSeconds;
                numberOfSamples = IQ.SampleCount;
                rawData = IQ.GetRawData();
            }

            return TestForError(RFmxWlanMXNativeMethods.AutoDetectSignalAnalysisOnly(InstrHandle, selectorString, t0, dt, rawData, numberOfSamples));
        }

        [SecurityCritical]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double t0 = 0;
            double dt = 0;
            int numberOfSamples = 0;
            ComplexSingle[] rawData = null;

            // Same flattening as AnalyzeIQ1Waveform; this overload also reports whether averaging
            // is done.
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                numberOfSamples = iq.SampleCount;
                rawData = iq.GetRawData();
            }

            // averagingDone is filled by the driver. On a negative status TestForError throws, so
            // the caller never sees that value.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, t0, dt, rawData, numberOfSamples, reset, out averagingDone));
        }

        [SecurityCritical]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double startFrequency = 0.0;
            double frequencyIncrement = 0.0;
            int numberOfSamples = 0;
            float[] rawData = null;

            // Same spectrum flattening as AnalyzeSpectrum1Waveform.
            if (spectrum != null)
            {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                numberOfSamples = spectrum.SampleCount;
                rawData = spectrum.GetData();
            }

            // Same argument order as AnalyzeSpectrum1Waveform, except that the final argument is
            // averagingDone, read back from the driver, instead of reserved.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, rawData, numberOfSamples, reset, out averagingDone));
        }

        [SecurityCritical]
        public int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            // averagingEnabled is an int here, not a bool, so callers pass the numeric form. Both
            // values go to the driver without checking.
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int TxpConfigureBurstDetectionEnabled(string selectorString, int burstDetectionEnabled)
        {
            // The enable flag is an int, as in the other Txp configure methods.
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureBurstDetectionEnabled(InstrHandle, selectorString, burstDetectionEnabled));
        }

        [SecurityCritical]
        public int TxpConfigureMaximumMeasurementInterval(string selectorString, double maximumMeasurementInterval)
        {
            // The interval is forwarded as a double without a range check.
            return TestForError(RFmxWlanMXNativeMethods.TxpConfigureMaximumMeasurementInterval(InstrHandle, selectorString, maximumMeasurementInterval));
        }

        [SecurityCritical]
        public int DsssModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            // acquisitionLengthMode (int) and acquisitionLength (double) are both forwarded; which
            // one wins is decided by the driver.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLengthMode, acquisitionLength));
        }

        [SecurityCritical]
        public int DsssModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            // Same shape as TxpConfigureAveraging, for the DSSS modulation-accuracy measurement.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int DsssModAccConfigureEvmUnit(string selectorString, int evmUnit)
        {
            // evmUnit is a raw int.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureEvmUnit(InstrHandle, selectorString, evmUnit));
        }

        [SecurityCritical]
        public int DsssModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            // Offset and maximum length are ints, passed in that order.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigureMeasurementLength(InstrHandle, selectorString, measurementOffset, maximumMeasurementLength));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime, int arraySize)
        {
            // An empty array is sent as null: new double[0] goes out as null, while a non-empty
            // array is passed unchanged. arraySize is forwarded as given, so the counts and the
            // arrays are not checked against each other here.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementCustomGateArray(InstrHandle, selectorString, startTime != null && startTime.Length == 0 ? null : startTime, stopTime != null && stopTime.Length == 0 ? null : stopTime, arraySize));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementEnabled(string selectorString, int powerMeasurementEnabled)
        {
            // Enable flag as an int.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementEnabled(InstrHandle, selectorString, powerMeasurementEnabled));
        }

        [SecurityCritical]
        public int DsssModAccConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates)
        {
            // Sets only the count; the gate times are supplied through
            // DsssModAccConfigurePowerMeasurementCustomGateArray.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccConfigurePowerMeasurementNumberOfCustomGates(InstrHandle, selectorString, numberOfCustomGates));
        }

        [SecurityCritical]
        public int PowerRampConfigureAcquisitionLength(string selectorString, double acquisitionLength)
        {
            // A single double; there is no mode argument here, unlike the OFDM and DSSS
            // acquisition-length methods.
            return TestForError(RFmxWlanMXNativeMethods.PowerRampConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLength));
        }

        [SecurityCritical]
        public int PowerRampConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            // Same two-int averaging shape as the Txp and DSSS versions.
            return TestForError(RFmxWlanMXNativeMethods.PowerRampConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureAcquisitionLength(string selectorString, int acquisitionLengthMode, double acquisitionLength)
        {
            // Mode and length are forwarded together, as in the DSSS version.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAcquisitionLength(InstrHandle, selectorString, acquisitionLengthMode, acquisitionLength));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureAmplitudeTrackingEnabled(string selectorString, int amplitudeTrackingEnabled)
        {
            // Each OFDM tracking and correction switch in this group is an int flag forwarded
            // unchanged.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAmplitudeTrackingEnabled(InstrHandle, selectorString, amplitudeTrackingEnabled));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            // Averaging enable and count for OFDM modulation accuracy.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureChannelEstimationType(string selectorString, int channelEstimationType)
        {
            // Raw int selector for the estimation type.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureChannelEstimationType(InstrHandle, selectorString, channelEstimationType));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureCommonClockSourceEnabled(string selectorString, int commonClockSourceEnabled)
        {
            // Raw int enable flag.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureCommonClockSourceEnabled(InstrHandle, selectorString, commonClockSourceEnabled));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureEvmUnit(string selectorString, int evmUnit)
        {
            // Same raw-int unit setting as DsssModAccConfigureEvmUnit, but for the OFDM
            // measurement.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureEvmUnit(InstrHandle, selectorString, evmUnit));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureFrequencyErrorEstimationMethod(string selectorString, int frequencyErrorEstimationMethod)
        {
            // Raw int method selector.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureFrequencyErrorEstimationMethod(InstrHandle, selectorString, frequencyErrorEstimationMethod));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            // Offset and maximum length, as ints.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureMeasurementLength(InstrHandle, selectorString, measurementOffset, maximumMeasurementLength));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureMeasurementMode(string selectorString, int measurementMode)
        {
            // Raw int mode.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureMeasurementMode(InstrHandle, selectorString, measurementMode));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
        {
            // Raw int enable flag.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureNoiseCompensationEnabled(InstrHandle, selectorString, noiseCompensationEnabled));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureOptimizeDynamicRangeForEvm(string selectorString, int optimizeDynamicRangeForEvmEnabled, double optimizeDynamicRangeForEvmMargin)
        {
            // The enable flag and the margin go to the driver together, so both are set in one
            // call.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureOptimizeDynamicRangeForEvm(InstrHandle, selectorString, optimizeDynamicRangeForEvmEnabled, optimizeDynamicRangeForEvmMargin));
        }

        [SecurityCritical]
        public int OfdmModAccConfigurePhaseTrackingEnabled(string selectorString, int phaseTrackingEnabled)
        {
            // Raw int enable flag.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigurePhaseTrackingEnabled(InstrHandle, selectorString, phaseTrackingEnabled));
        }

        [SecurityCritical]
        public int OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(string selectorString, int symbolClockErrorCorrectionEnabled)
        {
            // Raw int enable flag.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureSymbolClockErrorCorrectionEnabled(InstrHandle, selectorString, symbolClockErrorCorrectionEnabled));
        }

        [SecurityCritical]
        public int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            // Unlike the other averaging setters, SEM takes a third int for the averaging type.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        [SecurityCritical]
        public int SemConfigureMaskType(string selectorString, int maskType)
        {
            // Raw int mask type.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureMaskType(InstrHandle, selectorString, maskType));
        }

        [SecurityCritical]
        public int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            // The offset count is set separately from the per-offset arrays below.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureNumberOfOffsets(InstrHandle, selectorString, numberOfOffsets));
        }

        [SecurityCritical]
        public int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetSideband, int arraySize)
        {
            // Each of the three arrays gets the empty-to-null mapping independently. With
            // offsetStartFrequency = {1e6, 2e6}, offsetStopFrequency = {} and offsetSideband =
            // null, the driver receives the first array, null and null, with arraySize unchanged.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureOffsetFrequencyArray(InstrHandle, selectorString, offsetStartFrequency != null && offsetStartFrequency.Length == 0 ? null : offsetStartFrequency, offsetStopFrequency != null && offsetStopFrequency.Length == 0 ? null : offsetStopFrequency, offsetSideband != null && offsetSideband.Length == 0 ? null : offsetSideband, arraySize));
        }

        [SecurityCritical]
        public int SemConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
        {
            // Start and stop limit arrays follow the same empty-to-null rule.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureOffsetRelativeLimitArray(InstrHandle, selectorString, relativeLimitStart != null && relativeLimitStart.Length == 0 ? null : relativeLimitStart, relativeLimitStop != null && relativeLimitStop.Length == 0 ? null : relativeLimitStop, arraySize));
        }

        [SecurityCritical]
        public int SemConfigureSpan(string selectorString, int spanAuto, double span)
        {
            // spanAuto is an int flag forwarded beside the explicit span.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureSpan(InstrHandle, selectorString, spanAuto, span));
        }

        [SecurityCritical]
        public int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            // Same auto-flag-plus-value shape as SemConfigureSpan.
            return TestForError(RFmxWlanMXNativeMethods.SemConfigureSweepTime(InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        [SecurityCritical]
        public int ConfigureChannelBandwidth(string selectorString, double channelBandwidth)
        {
            // Forwards a double bandwidth for the selector.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureChannelBandwidth(InstrHandle, selectorString, channelBandwidth));
        }

        [SecurityCritical]
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            // Forwards the attenuation value unchanged.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureExternalAttenuation(InstrHandle, selectorString, externalAttenuation));
        }

        [SecurityCritical]
        public int ConfigureFrequencyArray(string selectorString, double[] centerFrequency, int arraySize)
        {
            // A zero-length centerFrequency array is sent as null. arraySize is not derived from
            // the array.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureFrequencyArray(InstrHandle, selectorString, centerFrequency != null && centerFrequency.Length == 0 ? null : centerFrequency, arraySize));
        }

        [SecurityCritical]
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            // Single-frequency form; ConfigureFrequencyArray sets several at once.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureFrequency(InstrHandle, selectorString, centerFrequency));
        }

        [SecurityCritical]
        public int ConfigureNumberOfFrequencySegmentsAndReceiveChains(string selectorString, int numberOfFrequencySegments, int numberOfReceiveChains)
        {
            // Both counts are set in one native call.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureNumberOfFrequencySegmentsAndReceiveChains(InstrHandle, selectorString, numberOfFrequencySegments, numberOfReceiveChains));
        }

        [SecurityCritical]
        public int ConfigureReferenceLevelUnits(string selectorString, int referenceLevelUnits)
        {
            // Raw int units selector.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureReferenceLevelUnits(InstrHandle, selectorString, referenceLevelUnits));
        }

        [SecurityCritical]
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            // Forwarded as a double; its unit follows the units set through
            // ConfigureReferenceLevelUnits.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureReferenceLevel(InstrHandle, selectorString, referenceLevel));
        }

        [SecurityCritical]
        public int ConfigureStandard(string selectorString, int standard)
        {
            // standard is a raw int.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureStandard(InstrHandle, selectorString, standard));
        }

        [SecurityCritical]
        public int TxpFetchMeasurement(string selectorString, double timeout, out double averagePowerMean, out double peakPowerMaximum)
        {
            // Scalar fetches need one native call. The values arrive through out parameters and
            // are meaningful only when no exception was thrown.
            return TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurement(InstrHandle, selectorString, timeout, out averagePowerMean, out peakPowerMaximum));
        }

        [SecurityCritical]
        public int DsssModAccFetchAveragePowers(string selectorString, double timeout, out double preambleAveragePowerMean, out double headerAveragePowerMean, out double dataAveragePowerMean, out double ppduAveragePowerMean)
        {
            // The four average powers come back in the order preamble, header, data, PPDU,
            // matching the native parameter list.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchAveragePowers(InstrHandle, selectorString, timeout, out preambleAveragePowerMean, out headerAveragePowerMean, out dataAveragePowerMean, out ppduAveragePowerMean));
        }

        [SecurityCritical]
        public int DsssModAccFetchEvm(string selectorString, double timeout, out double rmsEvmMean, out double peakEvm80211_2016Maximum, out double peakEvm80211_2007Maximum, out double peakEvm80211_1999Maximum, out double frequencyErrorMean, out double chipClockErrorMean, out int numberOfChipsUsed)
        {
            // Seven outputs map one to one onto the native out parameters, so their order here
            // must match the native declaration.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvm(InstrHandle, selectorString, timeout, out rmsEvmMean, out peakEvm80211_2016Maximum, out peakEvm80211_2007Maximum, out peakEvm80211_1999Maximum, out frequencyErrorMean, out chipClockErrorMean, out numberOfChipsUsed));
        }

        [SecurityCritical]
        public int DsssModAccFetchIQImpairments(string selectorString, double timeout, out double iqOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean)
        {
            // Three IQ impairment means in one call.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchIQImpairments(InstrHandle, selectorString, timeout, out iqOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean));
        }

        [SecurityCritical]
        public int DsssModAccFetchPeakPowers(string selectorString, double timeout, out double preamblePeakPowerMaximum, out double headerPeakPowerMaximum, out double dataPeakPowerMaximum, out double ppduPeakPowerMaximum)
        {
            // Peak counterparts of DsssModAccFetchAveragePowers, in the same section order.
            return TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPeakPowers(InstrHandle, selectorString, timeout, out preamblePeakPowerMaximum, out headerPeakPowerMaximum, out dataPeakPowerMaximum, out ppduPeakPowerMaximum));
        }

        [SecurityCritical]
        public int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out RFmxWlanMXDsssModAccPayloadHeaderCrcStatus headerCrcStatus, out RFmxWlanMXDsssModAccPsduCrcStatus psduCrcStatus)
        {
            // Four int temporaries for the enum-typed outputs, because the native signature uses
            // int. payloadLength and lockedClocksBit are plain ints and are written directly.
            int dataModulationFormatAsInt32, preambleTypeAsInt32, headerCrcStatusAsInt32, psduCrcStatusAsInt32;
            int status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPpduInformation(InstrHandle, selectorString, timeout, out dataModulationFormatAsInt32, out payloadLength, out preambleTypeAsInt32, out lockedClocksBit, out headerCrcStatusAsInt32, out psduCrcStatusAsInt32));
            // Casting an int to an enum does not validate it. A value the enum does not name is
            // kept as an unnamed enum value rather than raising an error.
            dataModulationFormat = (RFmxWlanMXDsssModAccDataModulationFormat)dataModulationFormatAsInt32;
            preambleType = (RFmxWlanMXDsssModAccPreambleType)preambleTypeAsInt32;
            headerCrcStatus = (RFmxWlanMXDsssModAccPayloadHeaderCrcStatus)headerCrcStatusAsInt32;
            psduCrcStatus = (RFmxWlanMXDsssModAccPsduCrcStatus)psduCrcStatusAsInt32;
            // The casts happen after TestForError, so an exception leaves none of the enum outputs
            // assigned for the caller.
            return status;
        }

        [SecurityCritical]
        public int PowerRampFetchMeasurement(string selectorString, double timeout, out double riseTimeMean, out double fallTimeMean)
        {
            // Rise and fall times come back together in one call.
            return TestForError(RFmxWlanMXNativeMethods.PowerRampFetchMeasurement(InstrHandle, selectorString, timeout, out riseTimeMean, out fallTimeMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            // Overall, data and pilot RMS EVM for a chain, in that order.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvm(InstrHandle, selectorString, timeout, out chainRmsEvmMean, out chainDataRmsEvmMean, out chainPilotRmsEvmMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            // Composite counterpart of OfdmModAccFetchChainRmsEvm, with the same three outputs.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCompositeRmsEvm(InstrHandle, selectorString, timeout, out compositeRmsEvmMean, out compositeDataRmsEvmMean, out compositePilotRmsEvmMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchCrossPower(string selectorString, double timeout, out double crossPowerMean)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCrossPower(InstrHandle, selectorString, timeout, out crossPowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean)
        {
            // Single double result for the data field.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataAveragePower(InstrHandle, selectorString, timeout, out dataAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            // Peak counterpart of the data average power.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataPeakPower(InstrHandle, selectorString, timeout, out dataPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchFrequencyErrorCcdf10Percent(InstrHandle, selectorString, timeout, out frequencyErrorCcdf10Percent));
        }

        [SecurityCritical]
        public int OfdmModAccFetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchFrequencyErrorMean(InstrHandle, selectorString, timeout, out frequencyErrorMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType)
        {
            int guardIntervalTypeAsInt32;
            // Read as an int and cast afterwards; an undefined value from the driver is kept as
            // is.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGuardIntervalType(InstrHandle, selectorString, timeout, out guardIntervalTypeAsInt32));
            guardIntervalType = (RFmxWlanMXOfdmGuardIntervalType)guardIntervalTypeAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize)
        {
            int ltfSizeAsInt32;
            // Same int-then-cast pattern; the cast does no range check.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLtfSize(InstrHandle, selectorString, timeout, out ltfSizeAsInt32));
            ltfSize = (RFmxWlanMXOfdmLtfSize)ltfSizeAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            // Five impairment means in one call; the relative and absolute origin offsets are
            // separate outputs.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQImpairments(InstrHandle, selectorString, timeout, out relativeIQOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean, out absoluteIQOriginOffsetMean, out iqTimingSkewMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus)
        {
            int lSigParityCheckStatusAsInt32;
            // Int read, then cast to the parity-status enum after the status check.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigParityCheckStatus(InstrHandle, selectorString, timeout, out lSigParityCheckStatusAsInt32));
            lSigParityCheckStatus = (RFmxWlanMXOfdmModAccLSigParityCheckStatus)lSigParityCheckStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchMcsIndex(string selectorString, double timeout, out int mcsIndex)
        {
            // Plain int result; no enum cast.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchMcsIndex(InstrHandle, selectorString, timeout, out mcsIndex));
        }

        [SecurityCritical]
        public int OfdmModAccFetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            // Plain int count.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfHESigBSymbols(InstrHandle, selectorString, timeout, out numberOfHESigBSymbols));
        }

        [SecurityCritical]
        public int OfdmModAccFetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            // Plain int count.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfSpaceTimeStreams(InstrHandle, selectorString, timeout, out numberOfSpaceTimeStreams));
        }

        [SecurityCritical]
        public int OfdmModAccFetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            // Plain int count.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfSymbolsUsed(InstrHandle, selectorString, timeout, out numberOfSymbolsUsed));
        }

        [SecurityCritical]
        public int OfdmModAccFetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers)
        {
            // Plain int count.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchNumberOfUsers(InstrHandle, selectorString, timeout, out numberOfUsers));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean)
        {
            // Single double, average power of the PE field.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEAveragePower(InstrHandle, selectorString, timeout, out peAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            // Peak counterpart of OfdmModAccFetchPEAveragePower.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEPeakPower(InstrHandle, selectorString, timeout, out pePeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            // Single double for the whole PPDU.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduAveragePower(InstrHandle, selectorString, timeout, out ppduAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            // Peak counterpart of the PPDU average.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduPeakPower(InstrHandle, selectorString, timeout, out ppduPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType)
        {
            int ppduTypeAsInt32;
            // Int read and enum cast, as in the other enum-valued fetches.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPpduType(InstrHandle, selectorString, timeout, out ppduTypeAsInt32));
            ppduType = (RFmxWlanMXOfdmPpduType)ppduTypeAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            // Four preamble field averages for 802.11ac, in the order of the native parameter
            // list.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11ac(InstrHandle, selectorString, timeout, out vhtSigAAveragePowerMean, out vhtStfAveragePowerMean, out vhtLtfAveragePowerMean, out vhtSigBAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            // Five fields for 802.11ax. The first output shares its name with the 802.11be version
            // below, but each comes from its own native entry point.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11ax(InstrHandle, selectorString, timeout, out rlSigAveragePowerMean, out heSigAAveragePowerMean, out heSigBAveragePowerMean, out heStfAveragePowerMean, out heLtfAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            // Five fields for 802.11be, returned in native parameter order.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11be(InstrHandle, selectorString, timeout, out rlSigAveragePowerMean, out uSigAveragePowerMean, out ehtSigAveragePowerMean, out ehtStfAveragePowerMean, out ehtLtfAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            // Four fields for 802.11n.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowers802_11n(InstrHandle, selectorString, timeout, out htSigAveragePowerMean, out htStfAveragePowerMean, out htDltfAveragePowerMean, out htEltfAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            // The legacy fields common to all standards: L-STF, L-LTF and L-SIG averages.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleAveragePowersCommon(InstrHandle, selectorString, timeout, out lStfAveragePowerMean, out lLtfAveragePowerMean, out lSigAveragePowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            // Peak versions of the 802.11ac preamble powers.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11ac(InstrHandle, selectorString, timeout, out vhtSigAPeakPowerMaximum, out vhtStfPeakPowerMaximum, out vhtLtfPeakPowerMaximum, out vhtSigBPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            // Peak versions of the 802.11ax preamble powers.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11ax(InstrHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out heSigAPeakPowerMaximum, out heSigBPeakPowerMaximum, out heStfPeakPowerMaximum, out heLtfPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            // Peak versions of the 802.11be preamble powers.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11be(InstrHandle, selectorString, timeout, out rlSigPeakPowerMaximum, out uSigPeakPowerMaximum, out ehtSigPeakPowerMaximum, out ehtStfPeakPowerMaximum, out ehtLtfPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            // Peak versions of the 802.11n preamble powers.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowers802_11n(InstrHandle, selectorString, timeout, out htSigPeakPowerMaximum, out htStfPeakPowerMaximum, out htDltfPeakPowerMaximum, out htEltfPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            // Peak versions of the common legacy preamble powers.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreamblePeakPowersCommon(InstrHandle, selectorString, timeout, out lStfPeakPowerMaximum, out lLtfPeakPowerMaximum, out lSigPeakPowerMaximum));
        }

        [SecurityCritical]
        public int OfdmModAccFetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus)
        {
            int psduCrcStatusAsInt32;
            // Int read and enum cast; no range check on the value.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPsduCrcStatus(InstrHandle, selectorString, timeout, out psduCrcStatusAsInt32));
            psduCrcStatus = (RFmxWlanMXOfdmModAccPsduCrcStatus)psduCrcStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchPEDuration(string selectorString, double timeout, out double peDuration)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPEDuration(InstrHandle, selectorString, timeout, out peDuration));
        }

        [SecurityCritical]
        public int OfdmModAccFetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            // Offset and size come back together as two ints.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchRUOffsetAndSize(InstrHandle, selectorString, timeout, out ruOffset, out ruSize));
        }

        [SecurityCritical]
        public int OfdmModAccFetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus)
        {
            int sigCrcStatusAsInt32;
            // Int read and enum cast, as for the PSDU CRC status.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSigCrcStatus(InstrHandle, selectorString, timeout, out sigCrcStatusAsInt32));
            sigCrcStatus = (RFmxWlanMXOfdmModAccSigCrcStatus)sigCrcStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus)
        {
            int sigBCrcStatusAsInt32;
            // Same pattern for the SIG-B CRC status.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSigBCrcStatus(InstrHandle, selectorString, timeout, out sigBCrcStatusAsInt32));
            sigBCrcStatus = (RFmxWlanMXOfdmModAccSigBCrcStatus)sigBCrcStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            // The margin is paired with the index of the subcarrier it was found at.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatness(InstrHandle, selectorString, timeout, out spectralFlatnessMargin, out spectralFlatnessMarginSubcarrierIndex));
        }

        [SecurityCritical]
        public int OfdmModAccFetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            // Stream-level counterpart of the chain and composite RMS EVM fetches.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvm(InstrHandle, selectorString, timeout, out streamRmsEvmMean, out streamDataRmsEvmMean, out streamPilotRmsEvmMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolClockErrorMean(InstrHandle, selectorString, timeout, out symbolClockErrorMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            // The margin is paired with the RU index it belongs to.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneError(InstrHandle, selectorString, timeout, out unusedToneErrorMargin, out unusedToneErrorMarginRUIndex));
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserPower(string selectorString, double timeout, out double userPowerMean)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPower(InstrHandle, selectorString, timeout, out userPowerMean));
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            // Per-user-stream RMS EVM, with data and pilot split out.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvm(InstrHandle, selectorString, timeout, out userStreamRmsEvmMean, out userStreamDataRmsEvmMean, out userStreamPilotRmsEvmMean));
        }

        [SecurityCritical]
        public int SemFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            // Absolute and relative carrier power in one call.
            return TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out relativePower));
        }

        [SecurityCritical]
        public int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int measurementStatusAsInt32;
            // Status is read as an int and cast after TestForError. The four doubles are written
            // directly by the native call.
            int status = TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMargin(InstrHandle, selectorString, timeout, out measurementStatusAsInt32, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxWlanMXSemLowerOffsetMeasurementStatus)measurementStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            // Five lower-offset power values in native parameter order.
            return TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        [SecurityCritical]
        public int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus)
        {
            int measurementStatusAsInt32;
            // Int read and cast to the SEM status enum.
            int status = TestForError(RFmxWlanMXNativeMethods.SemFetchMeasurementStatus(InstrHandle, selectorString, timeout, out measurementStatusAsInt32));
            measurementStatus = (RFmxWlanMXSemMeasurementStatus)measurementStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            // Single double result.
            return TestForError(RFmxWlanMXNativeMethods.SemFetchTotalAggregatedPower(InstrHandle, selectorString, timeout, out totalAggregatedPower));
        }

        [SecurityCritical]
        public int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int measurementStatusAsInt32;
            // Upper-offset mirror of SemFetchLowerOffsetMargin, with the same int-then-cast
            // handling.
            int status = TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMargin(InstrHandle, selectorString, timeout, out measurementStatusAsInt32, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
            measurementStatus = (RFmxWlanMXSemUpperOffsetMeasurementStatus)measurementStatusAsInt32;
            return status;
        }

        [SecurityCritical]
        public int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            // Upper-offset mirror of SemFetchLowerOffsetPower.
            return TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
        }

        [SecurityCritical]
        public int TxpFetchMeasurementArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int __status;
            double[] __dummyAveragePowerMean = null;
            double[] __dummyPeakPowerMaximum = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // First call: null buffers and size 0, so the driver only reports in __actualArraySize
            // how many elements it holds.
            __status = this.TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref __dummyAveragePowerMean, ref __dummyPeakPowerMaximum, __dummyArraySize, out __actualArraySize));
            // TestForError has already thrown for negative statuses, so this block runs whenever
            // the first call returned, including with a positive warning status.
            if (__status >= 0)
            {
                // The caller's array is reused only when its length already matches. A length-8
                // array with 8 results is overwritten in place; a length-10 array with 8 results,
                // or null, is replaced by a new array of 8.
                if (averagePowerMean == null || averagePowerMean.Length != __actualArraySize)
                {
                    averagePowerMean = new double[__actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != __actualArraySize)
                {
                    peakPowerMaximum = new double[__actualArraySize];
                }
                // The second call fills both arrays. The size it reports goes into the dummy
                // variable and is not used, and its status replaces the first one as the return
                // value.
                __status = this.TestForError(RFmxWlanMXNativeMethods.TxpFetchMeasurementArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<float> power)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyPower = null;
            int __dummyPowerSize = 0;
            int __actualPowerSize = 0;

            // Size query: the driver reports the trace length and timing but writes no samples,
            // since the buffer is null with size 0.
            __status = this.TestForError(RFmxWlanMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyPower, __dummyPowerSize, out __actualPowerSize));
            if (__status >= 0)
            {
                // A null waveform is created with the reported size. An existing one is reused, so
                // the caller's object, and anything listening to it, stays the same.
                power = power ?? new AnalogWaveform<float>(__actualPowerSize);
                // The restricted service interface exposes the waveform's internal storage. The
                // driver can then write samples straight into the waveform instead of into a
                // temporary array that would be copied.
                var __dataContainer = ((IServiceProvider)power).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 // Marks the current contents as stale before the storage is handed out to be
                 // overwritten.
                 __dataContainer.InvalidateData();  
                // RequestBuffer returns storage for __actualPowerSize samples. Its Array becomes
                // the buffer the second native call fills.
                __dummyPower = __dataContainer.RequestBuffer(__actualPowerSize).Array;

                // The second call returns t0 and dt again; those, not the values from the size
                // query, are applied below.
                __status = this.TestForError(RFmxWlanMXNativeMethods.TxpFetchPowerTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyPower, __actualPowerSize, out __dummyPowerSize));

                // Timing is set without raising a change event. A single OnChanged covering
                // samples 0 to SampleCount then reports all fields at once. With regular-interval
                // timing, t0 = 0.5 and dt = 0.001 place sample 3 at 0.503.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, power.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int DsssModAccFetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            int __status;
            ComplexSingle[] __dummyConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // ComplexSingle arrays use the plain-array form of the two-call pattern: no timing is
            // returned, and only the length decides whether the caller's array is reused.
            __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // A matching length keeps the caller's array; otherwise a new array of the
                // reported size replaces it.
                if (constellation == null || constellation.Length != __actualArraySize)
                {
                    constellation = new ComplexSingle[__actualArraySize];
                }
                // The second call writes straight into constellation, so no copy is made.
                __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int DsssModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int __status;
            double[] __dummyAveragePowerMean = null;
            double[] __dummyPeakPowerMaximum = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Both outputs share one size from the driver, so each array is checked against the
            // same count.
            __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref __dummyAveragePowerMean, ref __dummyPeakPowerMaximum, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                if (averagePowerMean == null || averagePowerMean.Length != __actualArraySize)
                {
                    averagePowerMean = new double[__actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != __actualArraySize)
                {
                    peakPowerMaximum = new double[__actualArraySize];
                }
                // Both arrays are filled in one call, each of length __actualArraySize.
                __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int DsssModAccFetchDecodedHeaderBitsTrace(string selectorString, double timeout, ref int[] decodedHeaderBits)
        {
            int __status;
            int[] __dummyDecodedHeaderBits = null;
            int __dummyDecodedHeaderBitsSize = 0;
            int __actualDecodedHeaderBitsSize = 0;

            // Decoded bits come back as ints. The first call only learns how many there are.
            __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedHeaderBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedHeaderBits, __dummyDecodedHeaderBitsSize, out __actualDecodedHeaderBitsSize));
            if (__status >= 0)
            {
                // A matching length keeps the caller's array; for example, 24 expected bits and a
                // 24-element array means no allocation.
                if (decodedHeaderBits == null || decodedHeaderBits.Length != __actualDecodedHeaderBitsSize)
                {
                    decodedHeaderBits = new int[__actualDecodedHeaderBitsSize];
                }
                // The bits are written straight into decodedHeaderBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedHeaderBitsTrace(InstrHandle, selectorString, timeout, ref decodedHeaderBits, __actualDecodedHeaderBitsSize, out __dummyDecodedHeaderBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int DsssModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            int __status;
            int[] __dummyDecodedPsduBits = null;
            int __dummyDecodedPsduBitsSize = 0;
            int __actualDecodedPsduBitsSize = 0;

            // Same two-call size query as the header-bit trace, for the PSDU bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedPsduBits, __dummyDecodedPsduBitsSize, out __actualDecodedPsduBitsSize));
            if (__status >= 0)
            {
                if (decodedPsduBits == null || decodedPsduBits.Length != __actualDecodedPsduBitsSize)
                {
                    decodedPsduBits = new int[__actualDecodedPsduBitsSize];
                }
                // The second call writes into decodedPsduBits, which the check above has sized.
                __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBits, __actualDecodedPsduBitsSize, out __dummyDecodedPsduBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int DsssModAccFetchEvmPerChipMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> evmPerChipMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyEvmPerChipMean = null;
            int __dummyEvmPerChipMeanSize = 0;
            int __actualEvmPerChipMeanSize = 0;

            // Same shared-buffer pattern as TxpFetchPowerTrace; the waveform's timing comes from
            // the driver's t0 and dt.
            __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvmPerChipMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyEvmPerChipMean, __dummyEvmPerChipMeanSize, out __actualEvmPerChipMeanSize));
            if (__status >= 0)
            {
                // A null argument gets a new waveform; a non-null one is filled in place.
                evmPerChipMean = evmPerChipMean ?? new AnalogWaveform<float>(__actualEvmPerChipMeanSize);
                var __dataContainer = ((IServiceProvider)evmPerChipMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyEvmPerChipMean = __dataContainer.RequestBuffer(__actualEvmPerChipMeanSize).Array;

                // The buffer passed is the waveform's own storage, so no copy back is needed.
                __status = this.TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchEvmPerChipMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyEvmPerChipMean, __actualEvmPerChipMeanSize, out __dummyEvmPerChipMeanSize));

                // One timing update without events, then one change notification for the whole
                // waveform.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, evmPerChipMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int PowerRampFetchFallTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyRawWaveform = null;
            float[] __dummyProcessedWaveform = null;
            float[] __dummyThreshold = null;
            float[] __dummyPowerReference = null;
            int __dummyWaveformArraySize = 0;
            int __actualWaveformArraySize = 0;

            // One size and one timing pair cover all four traces, so the four waveforms end up the
            // same length and share t0 and dt.
            __status = this.TestForError(RFmxWlanMXNativeMethods.PowerRampFetchFallTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyRawWaveform, ref __dummyProcessedWaveform, ref __dummyThreshold, ref __dummyPowerReference, __dummyWaveformArraySize, out __actualWaveformArraySize));
            if (__status >= 0)
            {
                // Each output is handled on its own, so some may be reused while others are
                // created in the same call.
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer = ((IServiceProvider)rawWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyRawWaveform = __dataContainer.RequestBuffer(__actualWaveformArraySize).Array;
                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer1 = ((IServiceProvider)processedWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyProcessedWaveform = __dataContainer1.RequestBuffer(__actualWaveformArraySize).Array;
                threshold = threshold ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer2 = ((IServiceProvider)threshold).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer2.InvalidateData();  
                __dummyThreshold = __dataContainer2.RequestBuffer(__actualWaveformArraySize).Array;
                powerReference = powerReference ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer3 = ((IServiceProvider)powerReference).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer3.InvalidateData();  
                __dummyPowerReference = __dataContainer3.RequestBuffer(__actualWaveformArraySize).Array;

                // All four waveform buffers go into one native call; none of them is a temporary
                // copy.
                __status = this.TestForError(RFmxWlanMXNativeMethods.PowerRampFetchFallTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyRawWaveform, ref __dummyProcessedWaveform, ref __dummyThreshold, ref __dummyPowerReference, __actualWaveformArraySize, out __dummyWaveformArraySize));

                // Each container gets the same timing and its own OnChanged, raised in the order
                // raw, processed, threshold, power reference.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, rawWaveform.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, processedWaveform.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer2.OnChanged(0, threshold.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer3.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer3.OnChanged(0, powerReference.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int PowerRampFetchRiseTrace(string selectorString, double timeout, ref AnalogWaveform<float> rawWaveform, ref AnalogWaveform<float> processedWaveform, ref AnalogWaveform<float> threshold, ref AnalogWaveform<float> powerReference)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyRawWaveform = null;
            float[] __dummyProcessedWaveform = null;
            float[] __dummyThreshold = null;
            float[] __dummyPowerReference = null;
            int __dummyWaveformArraySize = 0;
            int __actualWaveformArraySize = 0;

            // Same four-trace handling as PowerRampFetchFallTrace, for the rising edge.
            __status = this.TestForError(RFmxWlanMXNativeMethods.PowerRampFetchRiseTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyRawWaveform, ref __dummyProcessedWaveform, ref __dummyThreshold, ref __dummyPowerReference, __dummyWaveformArraySize, out __actualWaveformArraySize));
            if (__status >= 0)
            {
                rawWaveform = rawWaveform ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer = ((IServiceProvider)rawWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyRawWaveform = __dataContainer.RequestBuffer(__actualWaveformArraySize).Array;
                processedWaveform = processedWaveform ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer1 = ((IServiceProvider)processedWaveform).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyProcessedWaveform = __dataContainer1.RequestBuffer(__actualWaveformArraySize).Array;
                threshold = threshold ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer2 = ((IServiceProvider)threshold).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer2.InvalidateData();  
                __dummyThreshold = __dataContainer2.RequestBuffer(__actualWaveformArraySize).Array;
                powerReference = powerReference ?? new AnalogWaveform<float>(__actualWaveformArraySize);
                var __dataContainer3 = ((IServiceProvider)powerReference).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer3.InvalidateData();  
                __dummyPowerReference = __dataContainer3.RequestBuffer(__actualWaveformArraySize).Array;

                // Fills all four waveform buffers in one call with the shared length.
                __status = this.TestForError(RFmxWlanMXNativeMethods.PowerRampFetchRiseTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyRawWaveform, ref __dummyProcessedWaveform, ref __dummyThreshold, ref __dummyPowerReference, __actualWaveformArraySize, out __dummyWaveformArraySize));

                // Timing and notifications follow the same order as in the fall-trace version.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, rawWaveform.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, processedWaveform.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer2.OnChanged(0, threshold.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer3.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer3.OnChanged(0, powerReference.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyChainDataRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for a single per-symbol trace; the buffer stays null.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainDataRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // Reused when the caller passes a waveform; created with the reported size
                // otherwise.
                chainDataRmsEvmPerSymbolMean = chainDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)chainDataRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyChainDataRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // The second call fills the waveform's own storage with __actualArraySize values.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainDataRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing from the second call is applied without an event, followed by one change
                // notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, chainDataRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyChainPilotRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Pilot-subcarrier counterpart of the data per-symbol trace, with identical buffer
            // handling.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainPilotRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                chainPilotRmsEvmPerSymbolMean = chainPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)chainPilotRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyChainPilotRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainPilotRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification, as in the other single-waveform fetches.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, chainPilotRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyChainRmsEVMPerSubcarrierMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-subcarrier trace; t0 and dt still come from the driver and are applied as
            // waveform timing.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainRmsEVMPerSubcarrierMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                chainRmsEvmPerSubcarrierMean = chainRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)chainRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyChainRmsEVMPerSubcarrierMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainRmsEVMPerSubcarrierMean, __actualArraySize, out __dummyArraySize));

                // The driver's t0 and dt become the waveform timing, whatever axis the trace uses.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, chainRmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyChainRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Overall per-symbol RMS EVM for a chain, fetched with the same two-call pattern.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                chainRmsEvmPerSymbolMean = chainRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)chainRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyChainRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChainRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, chainRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyChannelFrequencyResponseMeanMagnitude = null;
            float[] __dummyChannelFrequencyResponseMeanPhase = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Magnitude and phase share one size and one timing pair.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChannelFrequencyResponseMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChannelFrequencyResponseMeanMagnitude, ref __dummyChannelFrequencyResponseMeanPhase, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                // Magnitude and phase waveforms are prepared one after the other, each through its
                // own service container.
                channelFrequencyResponseMeanMagnitude = channelFrequencyResponseMeanMagnitude ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)channelFrequencyResponseMeanMagnitude).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyChannelFrequencyResponseMeanMagnitude = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                channelFrequencyResponseMeanPhase = channelFrequencyResponseMeanPhase ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)channelFrequencyResponseMeanPhase).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyChannelFrequencyResponseMeanPhase = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // Both buffers are filled in one call.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchChannelFrequencyResponseMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyChannelFrequencyResponseMeanMagnitude, ref __dummyChannelFrequencyResponseMeanPhase, __actualTraceSize, out __dummyTraceSize));

                // Magnitude is notified first, then phase, each with the shared timing.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, channelFrequencyResponseMeanMagnitude.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, channelFrequencyResponseMeanPhase.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyGroupDelayMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the group-delay trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGroupDelayMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyGroupDelayMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                groupDelayMean = groupDelayMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)groupDelayMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyGroupDelayMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage requested above.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchGroupDelayMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyGroupDelayMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, groupDelayMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyCommonPilotErrorMagnitude = null;
            float[] __dummyCommonPilotErrorPhase = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Magnitude and phase of the common pilot error share one size, so both waveforms get
            // the same length.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyCommonPilotErrorMagnitude, ref __dummyCommonPilotErrorPhase, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)commonPilotErrorMagnitude).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyCommonPilotErrorMagnitude = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)commonPilotErrorPhase).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyCommonPilotErrorPhase = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // One call fills both buffers.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyCommonPilotErrorMagnitude, ref __dummyCommonPilotErrorPhase, __actualTraceSize, out __dummyTraceSize));

                // Timing and notifications for magnitude, then phase.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, commonPilotErrorMagnitude.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, commonPilotErrorPhase.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            int __status;
            double[] __dummyAveragePowerMean = null;
            double[] __dummyPeakPowerMaximum = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Same size-then-fill sequence as DsssModAccFetchCustomGatePowersArray.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref __dummyAveragePowerMean, ref __dummyPeakPowerMaximum, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // The average and peak arrays are each checked separately against the single
                // reported size.
                if (averagePowerMean == null || averagePowerMean.Length != __actualArraySize)
                {
                    averagePowerMean = new double[__actualArraySize];
                }
                if (peakPowerMaximum == null || peakPowerMaximum.Length != __actualArraySize)
                {
                    peakPowerMaximum = new double[__actualArraySize];
                }
                // Fills both arrays in one call.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCustomGatePowersArray(InstrHandle, selectorString, timeout, ref averagePowerMean, ref peakPowerMaximum, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] dataConstellation)
        {
            int __status;
            ComplexSingle[] __dummyDataConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the data constellation points.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyDataConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // A matching length keeps the caller's array.
                if (dataConstellation == null || dataConstellation.Length != __actualArraySize)
                {
                    dataConstellation = new ComplexSingle[__actualArraySize];
                }
                // Points are written directly into dataConstellation.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDataConstellationTrace(InstrHandle, selectorString, timeout, ref dataConstellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchReferenceDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation)
        {
            int __status;
            ComplexSingle[] __dummyReferenceDataConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Reference constellation, sized independently of the measured one by its own first
            // call.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchReferenceDataConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyReferenceDataConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                if (referenceDataConstellation == null || referenceDataConstellation.Length != __actualArraySize)
                {
                    referenceDataConstellation = new ComplexSingle[__actualArraySize];
                }
                // Fills referenceDataConstellation in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchReferenceDataConstellationTrace(InstrHandle, selectorString, timeout, ref referenceDataConstellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedLSigBitsTrace(string selectorString, double timeout, ref int[] decodedLSigBits)
        {
            int __status;
            int[] __dummyDecodedLSigBits = null;
            int __dummyDecodedLSigBitsSize = 0;
            int __actualDecodedLSigBitsSize = 0;

            // Decoded L-SIG bits as ints; the first call gives the count.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedLSigBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedLSigBits, __dummyDecodedLSigBitsSize, out __actualDecodedLSigBitsSize));
            if (__status >= 0)
            {
                if (decodedLSigBits == null || decodedLSigBits.Length != __actualDecodedLSigBitsSize)
                {
                    decodedLSigBits = new int[__actualDecodedLSigBitsSize];
                }
                // Second call fills the sized array.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedLSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedLSigBits, __actualDecodedLSigBitsSize, out __dummyDecodedLSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            int __status;
            int[] __dummyDecodedPsduBits = null;
            int __dummyDecodedPsduBitsSize = 0;
            int __actualDecodedPsduBitsSize = 0;

            // Decoded PSDU bits for the OFDM measurement, fetched with the same two-call pattern
            // as the DSSS version.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedPsduBits, __dummyDecodedPsduBitsSize, out __actualDecodedPsduBitsSize));
            if (__status >= 0)
            {
                if (decodedPsduBits == null || decodedPsduBits.Length != __actualDecodedPsduBitsSize)
                {
                    decodedPsduBits = new int[__actualDecodedPsduBitsSize];
                }
                // Fills decodedPsduBits in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedPsduBitsTrace(InstrHandle, selectorString, timeout, ref decodedPsduBits, __actualDecodedPsduBitsSize, out __dummyDecodedPsduBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedServiceBitsTrace(string selectorString, double timeout, ref int[] decodedServiceBits)
        {
            int __status;
            int[] __dummyDecodedServiceBits = null;
            int __dummyDecodedServiceBitsSize = 0;
            int __actualDecodedServiceBitsSize = 0;

            // Size query for the decoded SERVICE field bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedServiceBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedServiceBits, __dummyDecodedServiceBitsSize, out __actualDecodedServiceBitsSize));
            if (__status >= 0)
            {
                if (decodedServiceBits == null || decodedServiceBits.Length != __actualDecodedServiceBitsSize)
                {
                    decodedServiceBits = new int[__actualDecodedServiceBitsSize];
                }
                // Fills decodedServiceBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedServiceBitsTrace(InstrHandle, selectorString, timeout, ref decodedServiceBits, __actualDecodedServiceBitsSize, out __dummyDecodedServiceBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedSigBitsTrace(string selectorString, double timeout, ref int[] decodedSigBits)
        {
            int __status;
            int[] __dummyDecodedSigBits = null;
            int __dummyDecodedSigBitsSize = 0;
            int __actualDecodedSigBitsSize = 0;

            // Size query for the SIG bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedSigBits, __dummyDecodedSigBitsSize, out __actualDecodedSigBitsSize));
            if (__status >= 0)
            {
                if (decodedSigBits == null || decodedSigBits.Length != __actualDecodedSigBitsSize)
                {
                    decodedSigBits = new int[__actualDecodedSigBitsSize];
                }
                // Fills decodedSigBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBits, __actualDecodedSigBitsSize, out __dummyDecodedSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedSigBBitsTrace(string selectorString, double timeout, ref int[] decodedSigBBits)
        {
            int __status;
            int[] __dummyDecodedSigBBits = null;
            int __dummyDecodedSigBBitsSize = 0;
            int __actualDecodedSigBBitsSize = 0;

            // Size query for the SIG-B bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedSigBBits, __dummyDecodedSigBBitsSize, out __actualDecodedSigBBitsSize));
            if (__status >= 0)
            {
                if (decodedSigBBits == null || decodedSigBBits.Length != __actualDecodedSigBBitsSize)
                {
                    decodedSigBBits = new int[__actualDecodedSigBBitsSize];
                }
                // Fills decodedSigBBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedSigBBitsTrace(InstrHandle, selectorString, timeout, ref decodedSigBBits, __actualDecodedSigBBitsSize, out __dummyDecodedSigBBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedUSigBitsTrace(string selectorString, double timeout, ref int[] decodedUSigBits)
        {
            int __status;
            int[] __dummyDecodedUSigBits = null;
            int __dummyDecodedUSigBitsSize = 0;
            int __actualDecodedUSigBitsSize = 0;

            // Size query for the U-SIG bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedUSigBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedUSigBits, __dummyDecodedUSigBitsSize, out __actualDecodedUSigBitsSize));
            if (__status >= 0)
            {
                if (decodedUSigBits == null || decodedUSigBits.Length != __actualDecodedUSigBitsSize)
                {
                    decodedUSigBits = new int[__actualDecodedUSigBitsSize];
                }
                // Fills decodedUSigBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedUSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedUSigBits, __actualDecodedUSigBitsSize, out __dummyDecodedUSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchDecodedEhtSigBitsTrace(string selectorString, double timeout, ref int[] decodedEhtSigBits)
        {
            int __status;
            int[] __dummyDecodedEHTSigBits = null;
            int __dummyDecodedEHTSigBitsSize = 0;
            int __actualDecodedEHTSigBitsSize = 0;

            // Size query for the EHT-SIG bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedEhtSigBitsTrace(InstrHandle, selectorString, timeout, ref __dummyDecodedEHTSigBits, __dummyDecodedEHTSigBitsSize, out __actualDecodedEHTSigBitsSize));
            if (__status >= 0)
            {
                if (decodedEhtSigBits == null || decodedEhtSigBits.Length != __actualDecodedEHTSigBitsSize)
                {
                    decodedEhtSigBits = new int[__actualDecodedEHTSigBitsSize];
                }
                // Fills decodedEhtSigBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchDecodedEhtSigBitsTrace(InstrHandle, selectorString, timeout, ref decodedEhtSigBits, __actualDecodedEHTSigBitsSize, out __dummyDecodedEHTSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchEvmSubcarrierIndices(string selectorString, double timeout, ref int[] subcarrierIndices)
        {
            int __status;
            int[] __dummySubcarrierIndices = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Subcarrier indices come back as ints; their count is learned first.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchEvmSubcarrierIndices(InstrHandle, selectorString, timeout, ref __dummySubcarrierIndices, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // A matching length keeps the caller's array; otherwise it is replaced.
                if (subcarrierIndices == null || subcarrierIndices.Length != __actualArraySize)
                {
                    subcarrierIndices = new int[__actualArraySize];
                }
                // The indices are written straight into subcarrierIndices.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchEvmSubcarrierIndices(InstrHandle, selectorString, timeout, ref subcarrierIndices, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchHESigABits(string selectorString, double timeout, ref int[] heSigABits)
        {
            int __status;
            int[] __dummyheSigABits = null;
            int __dummyHeSigABitsSize = 0;
            int __actualHeSigABitsSize = 0;

            // Size query for the HE-SIG-A bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigABits(InstrHandle, selectorString, timeout, ref __dummyheSigABits, __dummyHeSigABitsSize, out __actualHeSigABitsSize));
            if (__status >= 0)
            {
                if (heSigABits == null || heSigABits.Length != __actualHeSigABitsSize)
                {
                    heSigABits = new int[__actualHeSigABitsSize];
                }
                // Fills heSigABits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigABits(InstrHandle, selectorString, timeout, ref heSigABits, __actualHeSigABitsSize, out __dummyHeSigABitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchHESigBBits(string selectorString, double timeout, ref int[] heSigBBits)
        {
            int __status;
            int[] __dummyHeSigBBits = null;
            int __dummyHeSigBBitsSize = 0;
            int __actualHeSigBBitsSize = 0;

            // Size query for the HE-SIG-B bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigBBits(InstrHandle, selectorString, timeout, ref __dummyHeSigBBits, __dummyHeSigBBitsSize, out __actualHeSigBBitsSize));
            if (__status >= 0)
            {
                if (heSigBBits == null || heSigBBits.Length != __actualHeSigBBitsSize)
                {
                    heSigBBits = new int[__actualHeSigBBitsSize];
                }
                // Fills heSigBBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHESigBBits(InstrHandle, selectorString, timeout, ref heSigBBits, __actualHeSigBBitsSize, out __dummyHeSigBBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchHTSigBits(string selectorString, double timeout, ref int[] htSigBits)
        {
            int __status;
            int[] __dummyHtSigBits = null;
            int __dummyHtSigBitsSize = 0;
            int __actualHtSigBitsSize = 0;

            // Size query for the HT-SIG bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHTSigBits(InstrHandle, selectorString, timeout, ref __dummyHtSigBits, __dummyHtSigBitsSize, out __actualHtSigBitsSize));
            if (__status >= 0)
            {
                if (htSigBits == null || htSigBits.Length != __actualHtSigBitsSize)
                {
                    htSigBits = new int[__actualHtSigBitsSize];
                }
                // Fills htSigBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHTSigBits(InstrHandle, selectorString, timeout, ref htSigBits, __actualHtSigBitsSize, out __dummyHtSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqGainImbalancePerSubcarrierMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyIQGainImbalancePerSubcarrierMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-subcarrier gain imbalance trace, using the shared-buffer waveform pattern.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyIQGainImbalancePerSubcarrierMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                iqGainImbalancePerSubcarrierMean = iqGainImbalancePerSubcarrierMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)iqGainImbalancePerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyIQGainImbalancePerSubcarrierMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyIQGainImbalancePerSubcarrierMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, iqGainImbalancePerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyIQQuadratureErrorPerSubcarrierMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-subcarrier quadrature error trace, handled identically to the gain-imbalance
            // trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyIQQuadratureErrorPerSubcarrierMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                iqQuadratureErrorPerSubcarrierMean = iqQuadratureErrorPerSubcarrierMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)iqQuadratureErrorPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyIQQuadratureErrorPerSubcarrierMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyIQQuadratureErrorPerSubcarrierMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, iqQuadratureErrorPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchLSigBits(string selectorString, double timeout, ref int[] lSigBits)
        {
            int __status;
            int[] __dummyLSigBits = null;
            int __dummyLSigBitsSize = 0;
            int __actualLSigBitsSize = 0;

            // Size query for the L-SIG bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigBits(InstrHandle, selectorString, timeout, ref __dummyLSigBits, __dummyLSigBitsSize, out __actualLSigBitsSize));
            if (__status >= 0)
            {
                if (lSigBits == null || lSigBits.Length != __actualLSigBitsSize)
                {
                    lSigBits = new int[__actualLSigBitsSize];
                }
                // Fills lSigBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchLSigBits(InstrHandle, selectorString, timeout, ref lSigBits, __actualLSigBitsSize, out __dummyLSigBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pilotConstellation)
        {
            int __status;
            ComplexSingle[] __dummyPilotConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the pilot constellation.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPilotConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyPilotConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                if (pilotConstellation == null || pilotConstellation.Length != __actualArraySize)
                {
                    pilotConstellation = new ComplexSingle[__actualArraySize];
                }
                // Fills pilotConstellation in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPilotConstellationTrace(InstrHandle, selectorString, timeout, ref pilotConstellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchPreambleFrequencyErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> preambleFrequencyError)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyPreambleFrequencyError = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the preamble frequency error trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleFrequencyErrorTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyPreambleFrequencyError, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                preambleFrequencyError = preambleFrequencyError ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)preambleFrequencyError).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyPreambleFrequencyError = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPreambleFrequencyErrorTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyPreambleFrequencyError, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, preambleFrequencyError.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSpectralFlatnessMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> spectralFlatnessMean, ref AnalogWaveform<float> spectralFlatnessLowerMask, ref AnalogWaveform<float> spectralFlatnessUpperMask)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummySpectralFlatnessMean = null;
            float[] __dummySpectralFlatnessLowerMask = null;
            float[] __dummySpectralFlatnessUpperMask = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Mean trace and both masks share one size and one timing pair.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatnessMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummySpectralFlatnessMean, ref __dummySpectralFlatnessLowerMask, ref __dummySpectralFlatnessUpperMask, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                // Each of the three waveforms is reused or created on its own.
                spectralFlatnessMean = spectralFlatnessMean ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)spectralFlatnessMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummySpectralFlatnessMean = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                spectralFlatnessLowerMask = spectralFlatnessLowerMask ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)spectralFlatnessLowerMask).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummySpectralFlatnessLowerMask = __dataContainer1.RequestBuffer(__actualTraceSize).Array;
                spectralFlatnessUpperMask = spectralFlatnessUpperMask ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer2 = ((IServiceProvider)spectralFlatnessUpperMask).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer2.InvalidateData();  
                __dummySpectralFlatnessUpperMask = __dataContainer2.RequestBuffer(__actualTraceSize).Array;

                // One call fills the mean and both mask buffers.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSpectralFlatnessMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummySpectralFlatnessMean, ref __dummySpectralFlatnessLowerMask, ref __dummySpectralFlatnessUpperMask, __actualTraceSize, out __dummyTraceSize));

                // Notifications go out in the order mean, lower mask, upper mask, all with the
                // same timing.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, spectralFlatnessMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, spectralFlatnessLowerMask.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer2.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer2.OnChanged(0, spectralFlatnessUpperMask.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamDataRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyStreamDataRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream-level data per-symbol trace, with the same handling as the chain version.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamDataRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                streamDataRmsEvmPerSymbolMean = streamDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)streamDataRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyStreamDataRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamDataRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, streamDataRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyStreamPilotRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream-level pilot per-symbol trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamPilotRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                streamPilotRmsEvmPerSymbolMean = streamPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)streamPilotRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyStreamPilotRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamPilotRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, streamPilotRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSubcarrierMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyStreamRmsEVMPerSubcarrierMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream-level per-subcarrier trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamRmsEVMPerSubcarrierMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                streamRmsEvmPerSubcarrierMean = streamRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)streamRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyStreamRmsEVMPerSubcarrierMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamRmsEVMPerSubcarrierMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, streamRmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyStreamRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream-level overall per-symbol trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                streamRmsEvmPerSymbolMean = streamRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)streamRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyStreamRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyStreamRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, streamRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierChainEvmPerSymbol)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummySubcarrierChainEVMPerSymbol = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // subcarrierIndex goes into both calls. The size from this query is reused for the
            // fill, so the index must be the same in both calls, as it is here.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out __dt, out __t0, ref __dummySubcarrierChainEVMPerSymbol, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                subcarrierChainEvmPerSymbol = subcarrierChainEvmPerSymbol ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)subcarrierChainEvmPerSymbol).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummySubcarrierChainEVMPerSymbol = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Same subcarrierIndex as in the size query.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out __dt, out __t0, ref __dummySubcarrierChainEVMPerSymbol, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, subcarrierChainEvmPerSymbol.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierStreamEVMPerSymbol)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummySubcarrierStreamEVMPerSymbol = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream counterpart of the subcarrier chain trace; subcarrierIndex is again passed to
            // both calls.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out __dt, out __t0, ref __dummySubcarrierStreamEVMPerSymbol, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                subcarrierStreamEVMPerSymbol = subcarrierStreamEVMPerSymbol ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)subcarrierStreamEVMPerSymbol).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummySubcarrierStreamEVMPerSymbol = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Same index as in the size query.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(InstrHandle, selectorString, timeout, subcarrierIndex, out __dt, out __t0, ref __dummySubcarrierStreamEVMPerSymbol, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, subcarrierStreamEVMPerSymbol.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolChainEvmPerSubcarrier)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummySymbolChainEVMPerSubcarrier = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // symbolIndex selects the symbol and is repeated in both calls, so the reported size
            // stays valid for the fill.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out __dt, out __t0, ref __dummySymbolChainEVMPerSubcarrier, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                symbolChainEvmPerSubcarrier = symbolChainEvmPerSubcarrier ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)symbolChainEvmPerSubcarrier).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummySymbolChainEVMPerSubcarrier = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Same symbolIndex as in the size query.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out __dt, out __t0, ref __dummySymbolChainEVMPerSubcarrier, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, symbolChainEvmPerSubcarrier.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummySymbolStreamEVMPerSubcarrier = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Stream counterpart of the per-subcarrier trace for one symbol; symbolIndex is passed
            // to both calls.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out __dt, out __t0, ref __dummySymbolStreamEVMPerSubcarrier, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                symbolStreamEvmPerSubcarrier = symbolStreamEvmPerSubcarrier ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)symbolStreamEvmPerSubcarrier).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummySymbolStreamEVMPerSubcarrier = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Same index as in the size query.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(InstrHandle, selectorString, timeout, symbolIndex, out __dt, out __t0, ref __dummySymbolStreamEVMPerSubcarrier, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, symbolStreamEvmPerSubcarrier.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU)
        {
            int __status;
            double[] __dummyUnusedToneErrorMarginPerRU = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-RU margins as doubles; the count comes from the first call.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMarginPerRU(InstrHandle, selectorString, timeout, ref __dummyUnusedToneErrorMarginPerRU, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // A matching length keeps the caller's array.
                if (unusedToneErrorMarginPerRU == null || unusedToneErrorMarginPerRU.Length != __actualArraySize)
                {
                    unusedToneErrorMarginPerRU = new double[__actualArraySize];
                }
                // Fills the margin array in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMarginPerRU(InstrHandle, selectorString, timeout, ref unusedToneErrorMarginPerRU, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyUnusedToneError = null;
            float[] __dummyUnusedToneErrorMask = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Error trace and mask share one size and one timing pair.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUnusedToneError, ref __dummyUnusedToneErrorMask, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                // The error waveform is prepared first, then the mask, each through its own
                // container.
                unusedToneError = unusedToneError ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)unusedToneError).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyUnusedToneError = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                unusedToneErrorMask = unusedToneErrorMask ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)unusedToneErrorMask).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyUnusedToneErrorMask = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // One call fills both buffers.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUnusedToneErrorMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUnusedToneError, ref __dummyUnusedToneErrorMask, __actualTraceSize, out __dummyTraceSize));

                // Error trace is notified first, then the mask.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, unusedToneError.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, unusedToneErrorMask.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation)
        {
            int __status;
            ComplexSingle[] __dummyUserDataConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for one user's data constellation.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserDataConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyUserDataConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                if (userDataConstellation == null || userDataConstellation.Length != __actualArraySize)
                {
                    userDataConstellation = new ComplexSingle[__actualArraySize];
                }
                // Fills userDataConstellation in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserDataConstellationTrace(InstrHandle, selectorString, timeout, ref userDataConstellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation)
        {
            int __status;
            ComplexSingle[] __dummyUserPilotConstellation = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for one user's pilot constellation.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPilotConstellationTrace(InstrHandle, selectorString, timeout, ref __dummyUserPilotConstellation, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                if (userPilotConstellation == null || userPilotConstellation.Length != __actualArraySize)
                {
                    userPilotConstellation = new ComplexSingle[__actualArraySize];
                }
                // Fills userPilotConstellation in place.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserPilotConstellationTrace(InstrHandle, selectorString, timeout, ref userPilotConstellation, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyUserStreamDataRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-user-stream data per-symbol trace, with the same waveform handling as the stream
            // version.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamDataRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                userStreamDataRmsEvmPerSymbolMean = userStreamDataRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)userStreamDataRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyUserStreamDataRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamDataRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, userStreamDataRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyUserStreamPilotRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-user-stream pilot per-symbol trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamPilotRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                userStreamPilotRmsEvmPerSymbolMean = userStreamPilotRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)userStreamPilotRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyUserStreamPilotRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamPilotRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, userStreamPilotRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyUserStreamRmsEVMPerSubcarrierMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-user-stream per-subcarrier trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamRmsEVMPerSubcarrierMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                userStreamRmsEvmPerSubcarrierMean = userStreamRmsEvmPerSubcarrierMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)userStreamRmsEvmPerSubcarrierMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyUserStreamRmsEVMPerSubcarrierMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamRmsEVMPerSubcarrierMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, userStreamRmsEvmPerSubcarrierMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyUserStreamRmsEVMPerSymbolMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Per-user-stream overall per-symbol trace.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamRmsEVMPerSymbolMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                userStreamRmsEvmPerSymbolMean = userStreamRmsEvmPerSymbolMean ?? new AnalogWaveform<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)userStreamRmsEvmPerSymbolMean).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyUserStreamRmsEVMPerSymbolMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // Fills the waveform storage.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyUserStreamRmsEVMPerSymbolMean, __actualArraySize, out __dummyArraySize));

                // Timing update and notification.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, userStreamRmsEvmPerSymbolMean.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchVhtSigABits(string selectorString, double timeout, ref int[] vhtSigABits)
        {
            int __status;
            int[] __dummyVhtSigABits = null;
            int __dummyVhtSigABitsSize = 0;
            int __actualVhtSigABitsSize = 0;

            // Size query for the VHT-SIG-A bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigABits(InstrHandle, selectorString, timeout, ref __dummyVhtSigABits, __dummyVhtSigABitsSize, out __actualVhtSigABitsSize));
            if (__status >= 0)
            {
                if (vhtSigABits == null || vhtSigABits.Length != __actualVhtSigABitsSize)
                {
                    vhtSigABits = new int[__actualVhtSigABitsSize];
                }
                // Fills vhtSigABits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigABits(InstrHandle, selectorString, timeout, ref vhtSigABits, __actualVhtSigABitsSize, out __dummyVhtSigABitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchVhtSigBBits(string selectorString, double timeout, ref int[] vhtSigBBits)
        {
            int __status;
            int[] __dummyVhtSigBBits = null;
            int __dummyVhtSigBBitsSize = 0;
            int __actualVhtSigBBitsSize = 0;

            // Size query for the VHT-SIG-B bits.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigBBits(InstrHandle, selectorString, timeout, ref __dummyVhtSigBBits, __dummyVhtSigBBitsSize, out __actualVhtSigBBitsSize));
            if (__status >= 0)
            {
                if (vhtSigBBits == null || vhtSigBBits.Length != __actualVhtSigBBitsSize)
                {
                    vhtSigBBits = new int[__actualVhtSigBBitsSize];
                }
                // Fills vhtSigBBits.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVhtSigBBits(InstrHandle, selectorString, timeout, ref vhtSigBBits, __actualVhtSigBBitsSize, out __dummyVhtSigBBitsSize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyTimeOffsetPerRecord = null;
            float[] __dummyPhaseOffsetPerRecord = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Time-offset and phase-offset traces share one size and one timing pair.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyTimeOffsetPerRecord, ref __dummyPhaseOffsetPerRecord, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                // Both outputs are reused when passed in, or created with the reported size.
                timeOffsetPerRecord = timeOffsetPerRecord ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)timeOffsetPerRecord).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyTimeOffsetPerRecord = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                phaseOffsetPerRecord = phaseOffsetPerRecord ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)phaseOffsetPerRecord).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyPhaseOffsetPerRecord = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // One call fills both buffers.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyTimeOffsetPerRecord, ref __dummyPhaseOffsetPerRecord, __actualTraceSize, out __dummyTraceSize));

                // Time offset is notified first, then phase offset.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, timeOffsetPerRecord.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, phaseOffsetPerRecord.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        /// <summary>
        /// The driver returns the start frequency first and the increment second; they are read
        /// into __f0 and __df.
        /// </summary>
        [SecurityCritical]
        public int OfdmModAccFetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean)
        {
            int __status;
            double __df = 0;
            double __f0 = 0;
            float[] __dummyPhaseNoisePsdMean = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query. The out values here feed a Spectrum through ISpectrumService rather than
            // waveform timing.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPhaseNoisePsdMeanTrace(InstrHandle, selectorString, timeout, out __f0, out __df, ref __dummyPhaseNoisePsdMean, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // A null Spectrum is created with the reported size; an existing one is filled in
                // place.
                phaseNoisePsdMean = phaseNoisePsdMean ?? new Spectrum<float>(__actualArraySize);
                var __dataContainer = ((IServiceProvider)phaseNoisePsdMean).GetService(typeof(NationalInstruments.Restricted.ISpectrumService<float>)) as NationalInstruments.Restricted.ISpectrumService<float>;
                 __dataContainer.InvalidateData();  
                // The spectrum's own storage becomes the native buffer, as with the waveform
                // fetches.
                __dummyPhaseNoisePsdMean = __dataContainer.RequestBuffer(__actualArraySize).Array;

                // The second call returns __f0 and __df again, and those are the values applied.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchPhaseNoisePsdMeanTrace(InstrHandle, selectorString, timeout, out __f0, out __df, ref __dummyPhaseNoisePsdMean, __actualArraySize, out __dummyArraySize));

                // Start frequency and increment are set without events, then one OnChanged with
                // all fields announces the update. Bin k lies at __f0 + k·__df; for __f0 = 1000
                // and __df = 500, bin 3 is at 2500.
                __dataContainer.SetStartFrequencyNoChangedEvent(__f0);                    __dataContainer.SetFrequencyIncrementNoChangedEvent(__df);                                    __dataContainer.OnChanged(0, phaseNoisePsdMean.SampleCount, NationalInstruments.Restricted.SpectrumChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccFetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            int __status;
            double __dt = 0;
            double __t0 = 0;
            float[] __dummyCommonPilotErrorMagnitude = null;
            float[] __dummyCommonPilotErrorPhase = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // Same handling as OfdmModAccFetchCommonPilotErrorTrace but through the IndB native
            // entry point, so only the values the driver writes differ.
            __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTraceIndB(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyCommonPilotErrorMagnitude, ref __dummyCommonPilotErrorPhase, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                commonPilotErrorMagnitude = commonPilotErrorMagnitude ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)commonPilotErrorMagnitude).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer.InvalidateData();  
                __dummyCommonPilotErrorMagnitude = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                commonPilotErrorPhase = commonPilotErrorPhase ?? new AnalogWaveform<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)commonPilotErrorPhase).GetService(typeof(NationalInstruments.Restricted.IAnalogWaveformService2<float>)) as NationalInstruments.Restricted.IAnalogWaveformService2<float>;
                 __dataContainer1.InvalidateData();  
                __dummyCommonPilotErrorPhase = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // One call fills magnitude and phase.
                __status = this.TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchCommonPilotErrorTraceIndB(InstrHandle, selectorString, timeout, out __dt, out __t0, ref __dummyCommonPilotErrorMagnitude, ref __dummyCommonPilotErrorPhase, __actualTraceSize, out __dummyTraceSize));

                // Magnitude is notified first, then phase.
                __dataContainer.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer.OnChanged(0, commonPilotErrorMagnitude.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
                __dataContainer1.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(__t0),new PrecisionTimeSpan(__dt)));                __dataContainer1.OnChanged(0, commonPilotErrorPhase.SampleCount, NationalInstruments.Restricted.WaveformChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            int __status;
            double[] __dummyAbsolutePower = null;
            double[] __dummyRelativePower = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the carrier arrays.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurementArray(InstrHandle, selectorString, timeout, ref __dummyAbsolutePower, ref __dummyRelativePower, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // The absolute and relative arrays are each checked against the single size.
                if (absolutePower == null || absolutePower.Length != __actualArraySize)
                {
                    absolutePower = new double[__actualArraySize];
                }
                if (relativePower == null || relativePower.Length != __actualArraySize)
                {
                    relativePower = new double[__actualArraySize];
                }
                // Fills both arrays in one call.
                __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchCarrierMeasurementArray(InstrHandle, selectorString, timeout, ref absolutePower, ref relativePower, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int __status;
            // The enum output cannot serve as the native buffer, so an int array is used for the
            // fill and converted afterwards.
            int[] measurementStatusAsInt32 = null;
            int[] __dummyMeasurementStatus = null;
            double[] __dummyMargin = null;
            double[] __dummyMarginFrequency = null;
            double[] __dummyMarginAbsolutePower = null;
            double[] __dummyMarginRelativePower = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // The size query passes a null int array for the statuses along with the four null
            // double arrays.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref __dummyMeasurementStatus, ref __dummyMargin, ref __dummyMarginFrequency, ref __dummyMarginAbsolutePower, ref __dummyMarginRelativePower, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // The status array is newly allocated with the reported size on every successful
                // call, since the native call needs int storage; the caller's enum array is never
                // used as the buffer.
                measurementStatusAsInt32 = new int[__actualArraySize];
                // The four double arrays are reused when their lengths match, like the other array
                // fetches.
                if (margin == null || margin.Length != __actualArraySize)
                {
                    margin = new double[__actualArraySize];
                }
                if (marginFrequency == null || marginFrequency.Length != __actualArraySize)
                {
                    marginFrequency = new double[__actualArraySize];
                }
                if (marginAbsolutePower == null || marginAbsolutePower.Length != __actualArraySize)
                {
                    marginAbsolutePower = new double[__actualArraySize];
                }
                if (marginRelativePower == null || marginRelativePower.Length != __actualArraySize)
                {
                    marginRelativePower = new double[__actualArraySize];
                }
                 // Statuses go into the int array, and the doubles into the caller's arrays
                 // directly.
                 __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, __actualArraySize, out __dummyArraySize));
                // Array.ConvertAll builds a new enum array, so measurementStatus is replaced even
                // when its length already matched. The casts do not validate values.
                measurementStatus = Array.ConvertAll(measurementStatusAsInt32, (int value) => (RFmxWlanMXSemLowerOffsetMeasurementStatus)value);
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int __status;
            double[] __dummyTotalAbsolutePower = null;
            double[] __dummyTotalRelativePower = null;
            double[] __dummyPeakAbsolutePower = null;
            double[] __dummyPeakFrequency = null;
            double[] __dummyPeakRelativePower = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the five lower-offset power arrays.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref __dummyTotalAbsolutePower, ref __dummyTotalRelativePower, ref __dummyPeakAbsolutePower, ref __dummyPeakFrequency, ref __dummyPeakRelativePower, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // Each of the five arrays is checked against the same reported size.
                if (totalAbsolutePower == null || totalAbsolutePower.Length != __actualArraySize)
                {
                    totalAbsolutePower = new double[__actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != __actualArraySize)
                {
                    totalRelativePower = new double[__actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != __actualArraySize)
                {
                    peakAbsolutePower = new double[__actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != __actualArraySize)
                {
                    peakFrequency = new double[__actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != __actualArraySize)
                {
                    peakRelativePower = new double[__actualArraySize];
                }
                // Fills all five arrays in one call.
                __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchLowerOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            int __status;
            double __df = 0;
            double __f0 = 0;
            float[] __dummySpectrum = null;
            float[] __dummyCompositeMask = null;
            int __dummyTraceSize = 0;
            int __actualTraceSize = 0;

            // The spectrum and its composite mask share one size and one frequency axis.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out __f0, out __df, ref __dummySpectrum, ref __dummyCompositeMask, __dummyTraceSize, out __actualTraceSize));
            if (__status >= 0)
            {
                // Each Spectrum is reused or created on its own.
                spectrum = spectrum ?? new Spectrum<float>(__actualTraceSize);
                var __dataContainer = ((IServiceProvider)spectrum).GetService(typeof(NationalInstruments.Restricted.ISpectrumService<float>)) as NationalInstruments.Restricted.ISpectrumService<float>;
                 __dataContainer.InvalidateData();  
                __dummySpectrum = __dataContainer.RequestBuffer(__actualTraceSize).Array;
                compositeMask = compositeMask ?? new Spectrum<float>(__actualTraceSize);
                var __dataContainer1 = ((IServiceProvider)compositeMask).GetService(typeof(NationalInstruments.Restricted.ISpectrumService<float>)) as NationalInstruments.Restricted.ISpectrumService<float>;
                 __dataContainer1.InvalidateData();  
                __dummyCompositeMask = __dataContainer1.RequestBuffer(__actualTraceSize).Array;

                // One call fills both spectrum buffers.
                __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchSpectrum(InstrHandle, selectorString, timeout, out __f0, out __df, ref __dummySpectrum, ref __dummyCompositeMask, __actualTraceSize, out __dummyTraceSize));

                // Both spectra get the same start frequency and increment, since the driver
                // returns a single pair for the trace and its mask.
                __dataContainer.SetStartFrequencyNoChangedEvent(__f0);                    __dataContainer.SetFrequencyIncrementNoChangedEvent(__df);                                    __dataContainer.OnChanged(0, spectrum.SampleCount, NationalInstruments.Restricted.SpectrumChangeType.AllFields);
                __dataContainer1.SetStartFrequencyNoChangedEvent(__f0);                    __dataContainer1.SetFrequencyIncrementNoChangedEvent(__df);                                    __dataContainer1.OnChanged(0, compositeMask.SampleCount, NationalInstruments.Restricted.SpectrumChangeType.AllFields);
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int __status;
            int[] measurementStatusAsInt32 = null;
            int[] __dummyMeasurementStatus = null;
            double[] __dummyMargin = null;
            double[] __dummyMarginFrequency = null;
            double[] __dummyMarginAbsolutePower = null;
            double[] __dummyMarginRelativePower = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Same sequence as SemFetchLowerOffsetMarginArray, for the upper offsets.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref __dummyMeasurementStatus, ref __dummyMargin, ref __dummyMarginFrequency, ref __dummyMarginAbsolutePower, ref __dummyMarginRelativePower, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // Fresh int status array on every successful call, as in the lower-offset version.
                measurementStatusAsInt32 = new int[__actualArraySize];
                if (margin == null || margin.Length != __actualArraySize)
                {
                    margin = new double[__actualArraySize];
                }
                if (marginFrequency == null || marginFrequency.Length != __actualArraySize)
                {
                    marginFrequency = new double[__actualArraySize];
                }
                if (marginAbsolutePower == null || marginAbsolutePower.Length != __actualArraySize)
                {
                    marginAbsolutePower = new double[__actualArraySize];
                }
                if (marginRelativePower == null || marginRelativePower.Length != __actualArraySize)
                {
                    marginRelativePower = new double[__actualArraySize];
                }
                 // Statuses go into the int array; the doubles are written directly.
                 __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetMarginArray(InstrHandle, selectorString, timeout, ref measurementStatusAsInt32, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, __actualArraySize, out __dummyArraySize));
                // A new enum array replaces measurementStatus after conversion.
                measurementStatus = Array.ConvertAll(measurementStatusAsInt32, (int value) => (RFmxWlanMXSemUpperOffsetMeasurementStatus)value);
            }
            return __status;
        }

        [SecurityCritical]
        public int SemFetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int __status;
            double[] __dummyTotalAbsolutePower = null;
            double[] __dummyTotalRelativePower = null;
            double[] __dummyPeakAbsolutePower = null;
            double[] __dummyPeakFrequency = null;
            double[] __dummyPeakRelativePower = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query for the five upper-offset power arrays.
            __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref __dummyTotalAbsolutePower, ref __dummyTotalRelativePower, ref __dummyPeakAbsolutePower, ref __dummyPeakFrequency, ref __dummyPeakRelativePower, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // Each array is checked against the shared size.
                if (totalAbsolutePower == null || totalAbsolutePower.Length != __actualArraySize)
                {
                    totalAbsolutePower = new double[__actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != __actualArraySize)
                {
                    totalRelativePower = new double[__actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != __actualArraySize)
                {
                    peakAbsolutePower = new double[__actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != __actualArraySize)
                {
                    peakFrequency = new double[__actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != __actualArraySize)
                {
                    peakRelativePower = new double[__actualArraySize];
                }
                // Fills all five arrays in one call.
                __status = this.TestForError(RFmxWlanMXNativeMethods.SemFetchUpperOffsetPowerArray(InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int SendSoftwareEdgeTrigger()
        {
            // Takes no selector string; only the instrument handle is passed.
            return TestForError(RFmxWlanMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle));
        }

        [SecurityCritical]
        public int ResetAttribute(string selectorString, RFmxWlanMXPropertyId attributeIdentifier)
        {
            // The enum is cast to int for the native call, so its numeric value is the attribute
            // ID the driver receives.
            return TestForError(RFmxWlanMXNativeMethods.ResetAttribute(InstrHandle, selectorString, (int)attributeIdentifier));
        }

        [SecurityCritical]
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            int status;
            string commaSeperatedList;
            int defaultResultExistsAsInt32;

            // The raw status is kept so it can be returned after the string has been split.
            status = RFmxWlanMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out commaSeperatedList, out defaultResultExistsAsInt32);
            // A negative status throws here, before the list is split.
            this.TestForError(status);
            // Names arrive as one comma-separated string. "r1,,r2" becomes {"r1", "r2"} because
            // empty entries are dropped.
            resultNames = SplitStringByComma(commaSeperatedList);
            // Any nonzero int means true.
            defaultResultExists = Convert.ToBoolean(defaultResultExistsAsInt32);

            // Returns the raw native status, which TestForError has already checked.
            return status;
        }

        internal static string[] SplitStringByComma(string commaSeperatedString)
        {
            // Only commas separate entries, and spaces are kept, so "a, b" gives "a" and " b". An
            // empty string yields an empty array, and a null string throws NullReferenceException.
            return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [SecurityCritical]
        public int AutoLevel(string selectorString,double measurementInterval)
        {
            // The interval is forwarded unchanged as a double.
            return TestForError(RFmxWlanMXNativeMethods.AutoLevel(InstrHandle, selectorString,measurementInterval));
        }

        [SecurityCritical]
        public int OfdmModAccClearNoiseCalibrationDatabase()
        {
            // Takes only the instrument handle, with no selector string.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccClearNoiseCalibrationDatabase(InstrHandle));
        }

        [SecurityCritical]
        public int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle>[] iq, bool reset)
        {
            double[] t0 = null;
            double[] dt = null;
            int[] numberOfSamples = null;
            ComplexSingle[] rawData = null;
            int rawDataIndex = 0;
            int waveformCount = 0;

            // A null or empty array leaves every array argument null and the count 0.
            if ((iq != null) && (iq.Length != 0))
            {
                waveformCount = iq.Length;
                t0 = new double[waveformCount];
                dt = new double[waveformCount];
                numberOfSamples = new int[waveformCount];
                // Starts empty and grows by each waveform's sample count, so all samples end up in
                // one contiguous array in waveform order.
                rawData = new ComplexSingle[0];

                for (int i = 0; i < waveformCount; i++)
                {
                    // A null entry in iq throws NullReferenceException here, before any native
                    // call.
                    t0[i] = iq[i].PrecisionTiming.TimeOffset.TotalSeconds;
                    dt[i] = iq[i].PrecisionTiming.SampleInterval.TotalSeconds;
                    numberOfSamples[i] = iq[i].SampleCount;

                    // rawDataIndex is the length before growth, which is where this waveform's
                    // samples begin. For counts 3 and 5, the first waveform takes indices 0–2 and
                    // the second 3–7 of an 8-element array.
                    rawDataIndex = rawData.Length;
                    // Array.Resize allocates a new array and copies what is already there on every
                    // pass, so the copying grows with the running total.
                    Array.Resize(ref rawData, rawData.Length + numberOfSamples[i]);
                    iq[i].GetRawData().CopyTo(rawData, rawDataIndex);
                }
            }
            // numberOfSamples tells the driver where each waveform's block ends in rawData.
            // waveformCount is the length of t0, dt and numberOfSamples.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeNWaveformsIQ(InstrHandle, selectorString, resultName, t0, dt, rawData, numberOfSamples, waveformCount, reset));
        }

        [SecurityCritical]
        public int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset)
        {
            double[] startFrequency = null;
            double[] frequencyIncrement = null;
            int[] numberOfSamples = null;
            float[] rawData = null;
            int rawDataIndex = 0;
            int spectrumCount = 0;

            // A null or empty array sends null arrays and a count of 0.
            if (spectrum != null && spectrum.Length != 0)
            {
                spectrumCount = spectrum.Length;
                startFrequency = new double[spectrumCount];
                frequencyIncrement = new double[spectrumCount];
                numberOfSamples = new int[spectrumCount];
                // Grows per spectrum, like rawData in AnalyzeNWaveformsIQ, so spectra sit back to
                // back in input order.
                rawData = new float[0];

                for (int i = 0; i < spectrumCount; i++)
                {
                    startFrequency[i] = spectrum[i].StartFrequency;
                    frequencyIncrement[i] = spectrum[i].FrequencyIncrement;
                    numberOfSamples[i] = spectrum[i].SampleCount;

                    // Offset of this spectrum's first value. For counts 4 and 2, the second
                    // spectrum starts at index 4 of a 6-element array.
                    rawDataIndex = rawData.Length;
                    Array.Resize(ref rawData, rawData.Length + numberOfSamples[i]);
                    spectrum[i].GetData().CopyTo(rawData, rawDataIndex);
                }
            }
            // Start frequencies, increments and counts are parallel arrays indexed by spectrum.
            return TestForError(RFmxWlanMXNativeMethods.AnalyzeNWaveformsSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, rawData, numberOfSamples, spectrumCount, reset));
        }

        [SecurityCritical]
        public int GetChannelList(string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths)
        {
            int __status;
            double[] __dummyCenterFrequencies = null;
            double[] __dummyChannelBandwidths = null;
            int __dummyArraySize = 0;
            int __actualArraySize = 0;

            // Size query; wlanBand is passed to both calls so the count matches the fill.
            __status = this.TestForError(RFmxWlanMXNativeMethods.GetChannelList(InstrHandle, selectorString, wlanBand, ref __dummyCenterFrequencies, ref __dummyChannelBandwidths, __dummyArraySize, out __actualArraySize));
            if (__status >= 0)
            {
                // Center frequencies and bandwidths are each checked against the one reported
                // size.
                if (centerFrequencies == null || centerFrequencies.Length != __actualArraySize)
                {
                    centerFrequencies = new double[__actualArraySize];
                }
                if (channelBandwidths == null || channelBandwidths.Length != __actualArraySize)
                {
                    channelBandwidths = new double[__actualArraySize];
                }
                // Fills both arrays for the same band.
                __status = this.TestForError(RFmxWlanMXNativeMethods.GetChannelList(InstrHandle, selectorString, wlanBand, ref centerFrequencies, ref channelBandwidths, __actualArraySize, out __dummyArraySize));
            }
            return __status;
        }

        [SecurityCritical]
        public int OfdmModAccValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid)
        {
            int calibrationDataValidAsInt32;
            // Int read and enum cast after the status check.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccValidateCalibrationData(InstrHandle, selectorString, out calibrationDataValidAsInt32));
            calibrationDataValid = (RFmxWlanMXOfdmModAccCalibrationDataValid)calibrationDataValidAsInt32;
            return status;
        }

        [SecurityCritical]
        public int ConfigureSelectedPortsMultiple(string selectorString, string[] selectedPorts)
        {
            string __selectedPorts = null;
            if (selectedPorts != null)
            {
                // Joined with commas, so {"p0","p1"} becomes "p0,p1". An empty array gives an
                // empty string, and a null array leaves the value null.
                __selectedPorts = string.Join(",", selectedPorts);
            }
            // The joined string, or null, is passed as a single argument.
            return TestForError(RFmxWlanMXNativeMethods.ConfigureSelectedPortsMultiple(InstrHandle, selectorString, __selectedPorts));
        }

        [Obsolete]
        [SecurityCritical]
        public int OfdmModAccFetchHELtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize)
        {
            int heLtfSizeAsInt32;
            // Int read and cast to the HE-LTF size enum; the enum is not validated.
            int status = TestForError(RFmxWlanMXNativeMethods.OfdmModAccFetchHELtfSize(InstrHandle, selectorString, timeout, out heLtfSizeAsInt32));
            heLtfSize = (RFmxWlanMXOfdmHELtfSize)heLtfSizeAsInt32;
            return status;
        }

        [SecurityCritical]
        public int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            int dataModulationFormatAsInt32, preambleTypeAsInt32;
            // This overload returns the two CRC statuses as plain ints, while the data modulation
            // format and preamble type are still cast to their enums.
            int status = TestForError(RFmxWlanMXNativeMethods.DsssModAccFetchPpduInformation(InstrHandle, selectorString, timeout, out dataModulationFormatAsInt32, out payloadLength, out preambleTypeAsInt32, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus));
            dataModulationFormat = (RFmxWlanMXDsssModAccDataModulationFormat)dataModulationFormatAsInt32;
            preambleType = (RFmxWlanMXDsssModAccPreambleType)preambleTypeAsInt32;
            return status;
        }
        
        [SecurityCritical]
        public int OfdmModAccConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform)
        {
            double[] startTime = null;
            double[] deltaTime = null;
            int[] numberOfSample = null;
            ComplexSingle[] data = null;
            int rawDataIndex = 0;
            int waveformCount = 0;

            // A null or empty array sends null arrays and a count of 0.
            if (referenceWaveform != null && referenceWaveform.Length != 0)
            {
                waveformCount = referenceWaveform.Length;
                startTime = new double[waveformCount];
                deltaTime = new double[waveformCount];
                numberOfSample = new int[waveformCount];
                // Starts empty and grows by each waveform's sample count, so the references sit
                // back to back in one array.
                data = new ComplexSingle[0];

                for (int i = 0; i < waveformCount; i++)
                {
                    startTime[i] = referenceWaveform[i].PrecisionTiming.TimeOffset.TotalSeconds;
                    deltaTime[i] = referenceWaveform[i].PrecisionTiming.SampleInterval.TotalSeconds;
                    numberOfSample[i] = referenceWaveform[i].SampleCount;

                    // Start index of this waveform's block; counts 2 and 3 put the second block at
                    // indices 2–4.
                    rawDataIndex = data.Length;
                    Array.Resize(ref data, data.Length + numberOfSample[i]);
                    // A null waveform in the array throws NullReferenceException at the timing
                    // read above.
                    referenceWaveform[i].GetRawData().CopyTo(data, rawDataIndex);
                }
            }

            // Timing, samples and per-waveform counts are passed as parallel arrays together with
            // waveformCount.
            return TestForError(RFmxWlanMXNativeMethods.OfdmModAccConfigureNReferenceWaveforms(InstrHandle, selectorString, startTime, deltaTime, data, numberOfSample, waveformCount));
        }
    }
}
