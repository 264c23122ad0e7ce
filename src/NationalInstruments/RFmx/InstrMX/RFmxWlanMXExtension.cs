using NationalInstruments.RFmx.WlanMX;

using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanMX.Internal;
using NationalInstruments;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// Provides methods for creating instances of the WLAN signal configuration
    /// classes.
    /// </summary>
    public static class RFmxWlanMXExtension
    {
        /// <summary>
        /// Returns an instance of the RFmxWLAN class for a given session.
        /// </summary>
        /// <param name="instrSession">Specifies the RFmxInstrMX object for which you want to get the configuration</param>
        /// <returns>Returns an instance of the RFmxWLAN class.</returns>
        public static RFmxWlanMX GetWlanSignalConfiguration(this RFmxInstrMX instrSession)
        {
            return RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(instrSession);
        }

        /// <summary>
        /// Returns an instance of the RFmxWLAN class for a given session.
        /// </summary>
        /// <param name="instrSession">Specifies the RFmxInstrMX object for which you want to get the configuration</param>
        /// <param name="signalName">Specifies the name of the named signal.</param>
        /// <returns>Returns an instance of the RFmxWLAN class.</returns>
        public static RFmxWlanMX GetWlanSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            const string signalParameterName = "signalName";
            // The qualifier is stripped first, so the empty check below tests only the bare name
            // that reaches the configuration lookup.
            string signalNameWithOutQualifier = RFmxWlanMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, signalParameterName);
            // A name that is empty once the qualifier is removed is rejected here, so it is never
            // passed on as a named signal.
            RFmxWlanMXParameterCheck.ValidateSignalNotEmpty(signalNameWithOutQualifier, signalParameterName);
            return RFmxWlanMXSignalConfiguration.GetWlanSignalConfiguration(instrSession, signalNameWithOutQualifier);
        }
    
        /// <summary>
        /// <para>This function resets static EVM values calibrated for the noise floor of the RF instruments and releases database file resources. </para>
        /// <para>This function restores EVM measurement to its original state.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns 0 for success, positive value for warning, and negative value for error. </para>
        /// <para>For information about errors and warnings, refer to the RFmx Instr Error Codes section of the RFmx Help file. </para>
        /// </returns>
        public static int WlanOfdmModAccClearNoiseCalibrationDatabase(this RFmxInstrMX instrSession)
        {
            // The clear goes through the default signal configuration, so no signal name is needed
            // and the named overload's checks are skipped.
            RFmxWlanMX signal = GetWlanSignalConfiguration(instrSession);
            int returnValue;
            try
            {
                // Read lock, not write lock: other calls that take the read lock can run alongside
                // this clear, while anything holding the write lock is kept out until it ends.
                signal.SessionFunctionLock.EnterReadLock();
                returnValue = signal.Impl.OfdmModAccClearNoiseCalibrationDatabase();
            }
            finally
            {
                // Runs even when the clear throws, so the read lock taken above is always released
                // and later callers that need the write lock are not blocked.
                signal.SessionFunctionLock.ExitReadLock();
            }
            return returnValue;
        }
    }
}
