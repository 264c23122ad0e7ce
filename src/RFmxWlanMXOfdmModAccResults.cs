/*
 * Gives read access to the OFDM modulation accuracy results of an RFmxWlanMX session, and every
 * public method follows one pattern: enter the session's function lock in read mode, validate and
 * update the caller's selector string against the session's signal configuration name, delegate,
 * then release the lock in a finally block. Getters without a timeout read one scalar by property
 * id through Session.Properties.GetDouble or GetInt, and cast the integer to an enum where the
 * signature asks for one. Fetch methods pass the updated selector and a timeout, plus an index for
 * some, to a matching OfdmModAccFetch method on Session.Impl, which fills out values, arrays or
 * waveforms. No method inspects the int status it gets back; the status is returned unchanged to
 * the caller. The class declares no fields, so all shared state is reached through the Session of
 * its base. Warning 1591, about public members without XML documentation, is suppressed for the
 * whole file.
 */
#pragma warning disable 1591

using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX.Internal;
using System;
using System.ComponentModel;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Sealed, so the lock, validate and delegate shape of its members cannot be overridden, and
    /// the constructor is internal, so code outside the assembly cannot create an instance with
    /// new.
    /// </summary>
    public sealed class RFmxWlanMXOfdmModAccResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// This body adds no checks and no caching. Every method below reaches the session again
        /// through the base class's Session member for the lock, the signal configuration name,
        /// Properties and Impl.
        /// </summary>
        internal RFmxWlanMXOfdmModAccResults(RFmxWlanMX session)
            : base(session)
        {
        }


        /// <summary>
        /// Reads the composite RMS EVM mean as one double by property id and takes no timeout.
        /// FetchCompositeRmsEvm has an output of the same name and returns it with the data and
        /// pilot composite means in a single locked call.
        /// </summary>
        public int GetCompositeRmsEvmMean(string selectorString, out double value)
        {
            // The try opens before the lock is taken and before validation. The finally below
            // therefore releases the read lock whether validation throws, the property read
            // throws, or the method returns normally.
            try
            {
                // Every method in this class enters this lock in read mode and never in write
                // mode.
                Session.SessionFunctionLock.EnterReadLock();
                // The raw selector never reaches the property layer. Only the string returned
                // after validation and updating with the session's signal configuration name is
                // used, so a bad selector is dealt with here, before any result is read.
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The status from GetDouble goes straight back to the caller. The language
                // requires GetDouble to assign the out value on every normal return, including one
                // with a nonzero status, so the value must not be trusted until the status is
                // checked.
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCompositeRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                // Runs on every exit path, including after the return expression above has been
                // evaluated, so the lock is released only once the value has been read.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Same shape as GetCompositeRmsEvmMean but keyed to the data-only composite property.
        /// FetchCompositeRmsEvm returns it as compositeDataRmsEvmMean, read under one lock hold
        /// with its two siblings instead of three separate lock cycles.
        /// </summary>
        public int GetCompositeDataRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCompositeDataRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot counterpart of the two composite getters above. Calling all three getters takes
        /// and releases the lock three times, so other session work may run between the reads. The
        /// single FetchCompositeRmsEvm call keeps all three inside one hold.
        /// </summary>
        public int GetCompositePilotRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCompositePilotRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reads the per-stream RMS EVM mean. The stream is chosen only by the selector string,
        /// because the method passes no index of its own. FetchStreamRmsEvm returns this value
        /// together with the data and pilot stream means.
        /// </summary>
        public int GetStreamRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Maximum of the stream mean, maximum and minimum set. Each of the three has its own
        /// property id, so a caller who wants all of them makes three calls, and the lock is
        /// released between them.
        /// </summary>
        public int GetStreamRmsEvmMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamRmsEvmMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Minimum of the stream set. No combined fetch in this class returns the stream maximum or
        /// minimum, so these two values can be read only through their getters.
        /// </summary>
        public int GetStreamRmsEvmMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamRmsEvmMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data-only stream mean, the value FetchStreamRmsEvm exposes as streamDataRmsEvmMean. The
        /// per-symbol waveform of the same name comes from FetchStreamDataRmsEvmPerSymbolMeanTrace
        /// instead.
        /// </summary>
        public int GetStreamDataRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamDataRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only stream mean as a scalar. The waveform from
        /// FetchStreamPilotRmsEvmPerSymbolMeanTrace is a separate read that takes the lock on its
        /// own, so the two are not read under one hold.
        /// </summary>
        public int GetStreamPilotRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamPilotRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Chain-level counterpart of GetStreamRmsEvmMean, with the chain chosen by the selector
        /// string. FetchChainRmsEvm returns this mean together with the chain data and pilot means.
        /// </summary>
        public int GetChainRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsChainRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Largest chain RMS EVM value by property id. Only this getter exposes it, because
        /// FetchChainRmsEvm carries means alone.
        /// </summary>
        public int GetChainRmsEvmMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsChainRmsEvmMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Smallest chain value. The minimum, maximum and mean getters share no state in this
        /// class, so reading them in turn gives three independent reads of the results.
        /// </summary>
        public int GetChainRmsEvmMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsChainRmsEvmMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data-only chain mean. It matches by name the chainDataRmsEvmMean output of
        /// FetchChainRmsEvm and the waveform filled by FetchChainDataRmsEvmPerSymbolMeanTrace.
        /// </summary>
        public int GetChainDataRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsChainDataRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only chain mean. Like every getter here it returns GetDouble's status without
        /// looking at it, so the caller must check the return before using the out value.
        /// </summary>
        public int GetChainPilotRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsChainPilotRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Per-user, per-stream RMS EVM mean, with both the user and the stream taken from the
        /// selector string. FetchUserStreamRmsEvm returns it with its data and pilot parts.
        /// </summary>
        public int GetUserStreamRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserStreamRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Maximum of the user-stream set. It is available only through this getter, since
        /// FetchUserStreamRmsEvm returns means.
        /// </summary>
        public int GetUserStreamRmsEvmMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserStreamRmsEvmMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Minimum of the user-stream set. A selector naming a user or stream that does not exist
        /// is not checked in this method; rejecting it is left to ValidateAndUpdateSelectorString
        /// or the property layer.
        /// </summary>
        public int GetUserStreamRmsEvmMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserStreamRmsEvmMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data-only user-stream mean. FetchUserStreamRmsEvm has an output of the same name, and
        /// FetchUserStreamDataRmsEvmPerSymbolMeanTrace gives the same quantity per symbol as a
        /// waveform.
        /// </summary>
        public int GetUserStreamDataRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserStreamDataRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only user-stream mean, read as a double by property id. The getter has no timeout
        /// argument; only the Fetch forms in this class accept one.
        /// </summary>
        public int GetUserStreamPilotRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserStreamPilotRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RMS EVM mean for LSig, read as a double. Unlike most of the power getters that follow,
        /// no combined fetch in this class returns this value, so this getter is its only route.
        /// </summary>
        public int GetLSigRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLSigRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sig counterpart of GetLSigRmsEvmMean. The matching decoded bits come from
        /// FetchDecodedSigBitsTrace and the CRC status from GetSigCrcStatus, each in its own lock
        /// cycle.
        /// </summary>
        public int GetSigRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSigRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// SigB RMS EVM mean. It pairs by name with GetSigBCrcStatus and FetchDecodedSigBBitsTrace,
        /// which are read by separate calls.
        /// </summary>
        public int GetSigBRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSigBRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// USig RMS EVM mean as a double. GetUSigCrcStatus and FetchDecodedUSigBitsTrace read the
        /// matching status and bits in separate calls.
        /// </summary>
        public int GetUSigRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUSigRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtSig RMS EVM mean, the last of the per-field EVM getters. The getters after it switch
        /// to average power mean and peak power maximum per field.
        /// </summary>
        public int GetEhtSigRmsEvmMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtSigRmsEvmMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Average power mean for LStf. FetchPreambleAveragePowersCommon returns it with the LLtf
        /// and LSig averages in one lock hold, which keeps the three from being split by other
        /// session work.
        /// </summary>
        public int GetLStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of the LStf average. Each field in this run has an average power mean
        /// getter followed by a peak power maximum getter, and FetchPreamblePeakPowersCommon
        /// collects the three common peaks at once.
        /// </summary>
        public int GetLStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LLtf average power mean, the second output of FetchPreambleAveragePowersCommon after
        /// lStfAveragePowerMean.
        /// </summary>
        public int GetLLtfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLLtfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LLtf peak power maximum. When read in a batch it is the lLtfPeakPowerMaximum output of
        /// FetchPreamblePeakPowersCommon.
        /// </summary>
        public int GetLLtfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLLtfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LSig average power mean, the third and last output of FetchPreambleAveragePowersCommon.
        /// </summary>
        public int GetLSigAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLSigAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LSig peak power maximum. Like its siblings it takes no timeout argument; only
        /// FetchPreamblePeakPowersCommon takes a timeout for this value.
        /// </summary>
        public int GetLSigPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsLSigPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RLSig average power mean. FetchPreambleAveragePowers802_11ax and
        /// FetchPreambleAveragePowers802_11be both start with an rlSigAveragePowerMean output, so
        /// this one getter matches both groups.
        /// </summary>
        public int GetRLSigAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRLSigAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RLSig peak power maximum, the first output of both the 802_11ax and the 802_11be
        /// peak-power fetches.
        /// </summary>
        public int GetRLSigPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRLSigPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTSig average power mean, the first output of FetchPreambleAveragePowers802_11n.
        /// </summary>
        public int GetHTSigAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTSigAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTSig peak power maximum, the first output of FetchPreamblePeakPowers802_11n. The bits
        /// for this field come from FetchHTSigBits, which is hidden from editor browsing.
        /// </summary>
        public int GetHTSigPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTSigPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtSigA average power mean, the first output of FetchPreambleAveragePowers802_11ac,
        /// which also returns the VhtStf, VhtLtf and VhtSigB averages.
        /// </summary>
        public int GetVhtSigAAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtSigAAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtSigA peak power maximum. FetchPreamblePeakPowers802_11ac lists it first among its
        /// four peaks.
        /// </summary>
        public int GetVhtSigAPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtSigAPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HESigA average power mean, the second output of FetchPreambleAveragePowers802_11ax after
        /// the RLSig average.
        /// </summary>
        public int GetHESigAAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHESigAAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HESigA peak power maximum, the second output of FetchPreamblePeakPowers802_11ax.
        /// </summary>
        public int GetHESigAPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHESigAPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// USig average power mean, the second output of FetchPreambleAveragePowers802_11be. No
        /// 802_11ax fetch in this class carries it.
        /// </summary>
        public int GetUSigAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUSigAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// USig peak power maximum, the second output of FetchPreamblePeakPowers802_11be.
        /// </summary>
        public int GetUSigPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUSigPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtSigB average power mean. It is the last of the four outputs of
        /// FetchPreambleAveragePowers802_11ac, even though its getter sits here beside the other
        /// Sig fields.
        /// </summary>
        public int GetVhtSigBAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtSigBAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtSigB peak power maximum, the last output of FetchPreamblePeakPowers802_11ac.
        /// </summary>
        public int GetVhtSigBPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtSigBPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HESigB average power mean, the third output of FetchPreambleAveragePowers802_11ax. That
        /// fetch orders its outputs RLSig, HESigA, HESigB, HEStf, HELtf, which differs from the
        /// order of the getters in this class.
        /// </summary>
        public int GetHESigBAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHESigBAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HESigB peak power maximum, the third output of FetchPreamblePeakPowers802_11ax.
        /// </summary>
        public int GetHESigBPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHESigBPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtSig average power mean, the third output of FetchPreambleAveragePowers802_11be after
        /// RLSig and USig.
        /// </summary>
        public int GetEhtSigAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtSigAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtSig peak power maximum, the third output of FetchPreamblePeakPowers802_11be.
        /// </summary>
        public int GetEhtSigPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtSigPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTStf average power mean, the second output of FetchPreambleAveragePowers802_11n after
        /// HTSig.
        /// </summary>
        public int GetHTStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTStf peak power maximum, the second output of FetchPreamblePeakPowers802_11n.
        /// </summary>
        public int GetHTStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTGFStf average power mean. None of the combined preamble fetches includes HTGFStf, so
        /// this getter is the only way to read it.
        /// </summary>
        public int GetHTGFStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTGFStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTGFStf peak power maximum. Like the average above, no fetch in this class returns it.
        /// </summary>
        public int GetHTGFStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTGFStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtStf average power mean, the second output of FetchPreambleAveragePowers802_11ac.
        /// </summary>
        public int GetVhtStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtStf peak power maximum, the second output of FetchPreamblePeakPowers802_11ac.
        /// </summary>
        public int GetVhtStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HEStf average power mean, the fourth output of FetchPreambleAveragePowers802_11ax.
        /// </summary>
        public int GetHEStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHEStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HEStf peak power maximum, the fourth output of FetchPreamblePeakPowers802_11ax.
        /// </summary>
        public int GetHEStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHEStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtStf average power mean, the fourth output of FetchPreambleAveragePowers802_11be.
        /// </summary>
        public int GetEhtStfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtStfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtStf peak power maximum, the fourth output of FetchPreamblePeakPowers802_11be.
        /// </summary>
        public int GetEhtStfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtStfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTDltf average power mean, the third output of FetchPreambleAveragePowers802_11n.
        /// </summary>
        public int GetHTDltfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTDltfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTDltf peak power maximum, the third output of FetchPreamblePeakPowers802_11n.
        /// </summary>
        public int GetHTDltfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTDltfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTEltf average power mean, the fourth and last output of
        /// FetchPreambleAveragePowers802_11n.
        /// </summary>
        public int GetHTEltfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTEltfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HTEltf peak power maximum, the last output of FetchPreamblePeakPowers802_11n.
        /// </summary>
        public int GetHTEltfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHTEltfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtLtf average power mean, the third output of FetchPreambleAveragePowers802_11ac,
        /// between VhtStf and VhtSigB.
        /// </summary>
        public int GetVhtLtfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtLtfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// VhtLtf peak power maximum, the third output of FetchPreamblePeakPowers802_11ac.
        /// </summary>
        public int GetVhtLtfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsVhtLtfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HELtf average power mean, the fifth and last output of
        /// FetchPreambleAveragePowers802_11ax.
        /// </summary>
        public int GetHELtfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHELtfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// HELtf peak power maximum, the last output of FetchPreamblePeakPowers802_11ax.
        /// </summary>
        public int GetHELtfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsHELtfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtLtf average power mean, the fifth and last output of
        /// FetchPreambleAveragePowers802_11be.
        /// </summary>
        public int GetEhtLtfAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtLtfAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtLtf peak power maximum, the last output of FetchPreamblePeakPowers802_11be, which
        /// closes the run of preamble field powers.
        /// </summary>
        public int GetEhtLtfPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsEhtLtfPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data average power mean with no timeout. FetchDataAveragePower returns a single out
        /// value of the same name but also takes a timeout and goes through Session.Impl rather
        /// than the property layer.
        /// </summary>
        public int GetDataAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsDataAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data peak power maximum. FetchDataPeakPower is its timed, Impl-based counterpart with
        /// one out value.
        /// </summary>
        public int GetDataPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsDataPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// PE average power mean. GetPEDuration reads a separate PE property, and
        /// FetchPEAveragePower is the timed form of this value.
        /// </summary>
        public int GetPEAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsPEAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// PE peak power maximum. FetchPEPeakPower is the timed form.
        /// </summary>
        public int GetPEPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsPEPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Ppdu average power mean. FetchPpduAveragePower is the timed form.
        /// </summary>
        public int GetPpduAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsPpduAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Ppdu peak power maximum. FetchPpduPeakPower is the timed form.
        /// </summary>
        public int GetPpduPeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsPpduPeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reads one double, while FetchCustomGatePowersArray fills an array named
        /// averagePowerMean. This scalar form relies on the selector string alone to choose which
        /// entry is read.
        /// </summary>
        public int GetCustomGateAveragePowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCustomGateAveragePowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Scalar peak for a custom gate. Its array counterpart is the peakPowerMaximum output of
        /// FetchCustomGatePowersArray, which is filled in the same call as the averages.
        /// </summary>
        public int GetCustomGatePeakPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCustomGatePeakPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Cross power mean by property id. FetchCrossPower returns the same-named value through
        /// Session.Impl with a timeout.
        /// </summary>
        public int GetCrossPowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsCrossPowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User power mean, with the user taken from the selector string. FetchUserPower is its
        /// timed form.
        /// </summary>
        public int GetUserPowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserPowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User power maximum. Neither this nor the minimum below has a fetch form in this class.
        /// </summary>
        public int GetUserPowerMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserPowerMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User power minimum, the last of the user power mean, maximum and minimum set.
        /// </summary>
        public int GetUserPowerMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUserPowerMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream power mean, read only through this getter; no fetch in this class returns a
        /// stream power.
        /// </summary>
        public int GetStreamPowerMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsStreamPowerMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Spectral flatness margin. FetchSpectralFlatness returns it together with the subcarrier
        /// index in one lock hold, so the margin and its index come from the same read.
        /// </summary>
        public int GetSpectralFlatnessMargin(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSpectralFlatnessMargin, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Maximum spectral flatness margin. There is no fetch form for it.
        /// </summary>
        public int GetSpectralFlatnessMarginMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSpectralFlatnessMarginMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Minimum spectral flatness margin. This getter is the only route to it.
        /// </summary>
        public int GetSpectralFlatnessMarginMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSpectralFlatnessMarginMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// First getter here that reads an int through GetInt instead of a double. Reading the
        /// margin and this index through two getters releases the lock between them, so the pair
        /// may not match; FetchSpectralFlatness reads both in one hold.
        /// </summary>
        public int GetSpectralFlatnessMarginSubcarrierIndex(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsSpectralFlatnessMarginSubcarrierIndex, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }


        /// <summary>
        /// Unused tone error margin as a double. FetchUnusedToneError returns it with the RU index
        /// in one call.
        /// </summary>
        public int GetUnusedToneErrorMargin(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsUnusedToneErrorMargin, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Int index paired with the margin above. For every RU at once,
        /// FetchUnusedToneErrorMarginPerRU fills a double array instead.
        /// </summary>
        public int GetUnusedToneErrorMarginRUIndex(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsUnusedToneErrorMarginRUIndex, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Burst start time mean as a double by property id. No fetch in this class returns it.
        /// </summary>
        public int GetBurstStartTimeMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsBurstStartTimeMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Number of symbols used, read as an int. FetchNumberOfSymbolsUsed is its timed form.
        /// </summary>
        public int GetNumberOfSymbolsUsed(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsNumberOfSymbolsUsed, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// First getter whose out parameter is an enum. It reads the property as an int and
        /// converts it locally, rather than asking the property layer for the enum type.
        /// </summary>
        public int GetNoiseCompensationApplied(string selectorString, out RFmxWlanMXOfdmModAccNoiseCompensationApplied value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // GetInt returns an int, so a local receives the value first; an out enum cannot
                // be passed where an out int is expected.
                int valueRaw;
                // The status is kept instead of returned at once so that the out enum can still be
                // assigned, because C# requires an out parameter to be set before a normal return.
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsNoiseCompensationApplied, selectorStringLocal, out valueRaw);
                // The cast does not check that the number names a defined member. A raw 7 with no
                // matching member still becomes this enum type holding 7, and the cast runs even
                // when the status is nonzero.
                value = (RFmxWlanMXOfdmModAccNoiseCompensationApplied)valueRaw;
                // Returned after the cast; the finally then releases the lock.
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Frequency error mean. FetchFrequencyErrorMean is its timed form with a single out value.
        /// </summary>
        public int GetFrequencyErrorMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsFrequencyErrorMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Frequency error maximum, available only as a getter.
        /// </summary>
        public int GetFrequencyErrorMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsFrequencyErrorMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Frequency error minimum, also without a fetch form.
        /// </summary>
        public int GetFrequencyErrorMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsFrequencyErrorMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Frequency error CCDF 10 percent value. FetchFrequencyErrorCcdf10Percent returns it
        /// through Session.Impl with a timeout.
        /// </summary>
        public int GetFrequencyErrorCcdf10Percent(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsFrequencyErrorCcdf10Percent, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Symbol clock error mean. FetchSymbolClockErrorMean is its timed form.
        /// </summary>
        public int GetSymbolClockErrorMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSymbolClockErrorMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Symbol clock error maximum, a getter only.
        /// </summary>
        public int GetSymbolClockErrorMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSymbolClockErrorMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Symbol clock error minimum, a getter only.
        /// </summary>
        public int GetSymbolClockErrorMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsSymbolClockErrorMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Relative IQ origin offset mean, the first of the five outputs of FetchIQImpairments.
        /// </summary>
        public int GetRelativeIQOriginOffsetMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRelativeIQOriginOffsetMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Relative IQ origin offset maximum. FetchIQImpairments returns means only, so this and
        /// the minimum are reachable solely through getters.
        /// </summary>
        public int GetRelativeIQOriginOffsetMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRelativeIQOriginOffsetMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Relative IQ origin offset minimum.
        /// </summary>
        public int GetRelativeIQOriginOffsetMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRelativeIQOriginOffsetMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Absolute IQ origin offset mean, the fourth output of FetchIQImpairments. Unlike the
        /// relative offset, it has no maximum or minimum getter here.
        /// </summary>
        public int GetAbsoluteIQOriginOffsetMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsAbsoluteIQOriginOffsetMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ gain imbalance mean, the second output of FetchIQImpairments.
        /// FetchIQGainImbalancePerSubcarrierMeanTrace gives the same quantity per subcarrier.
        /// </summary>
        public int GetIQGainImbalanceMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQGainImbalanceMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ gain imbalance maximum, a getter only.
        /// </summary>
        public int GetIQGainImbalanceMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQGainImbalanceMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ gain imbalance minimum, a getter only.
        /// </summary>
        public int GetIQGainImbalanceMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQGainImbalanceMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ quadrature error mean, the third output of FetchIQImpairments. The per-subcarrier
        /// form is FetchIQQuadratureErrorPerSubcarrierMeanTrace.
        /// </summary>
        public int GetIQQuadratureErrorMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQQuadratureErrorMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ quadrature error maximum.
        /// </summary>
        public int GetIQQuadratureErrorMaximum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQQuadratureErrorMaximum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ quadrature error minimum.
        /// </summary>
        public int GetIQQuadratureErrorMinimum(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQQuadratureErrorMinimum, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ timing skew mean, the fifth and last output of FetchIQImpairments.
        /// </summary>
        public int GetIQTimingSkewMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsIQTimingSkewMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RMS common phase error mean as a double. No fetch in this class returns it.
        /// </summary>
        public int GetRmsCommonPhaseErrorMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRmsCommonPhaseErrorMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RMS common pilot error mean as a scalar. FetchCommonPilotErrorTrace returns magnitude
        /// and phase waveforms for the common pilot error instead.
        /// </summary>
        public int GetRmsCommonPilotErrorMean(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsRmsCommonPilotErrorMean, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reads the Ppdu type as an int and casts it to RFmxWlanMXOfdmPpduType without checking
        /// the range. FetchPpduType returns the enum directly from Session.Impl with no cast in
        /// this class.
        /// </summary>
        public int GetPpduType(string selectorString, out RFmxWlanMXOfdmPpduType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsPpduType, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmPpduType)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// MCS index as a plain int. FetchMcsIndex is its timed form.
        /// </summary>
        public int GetMcsIndex(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsMcsIndex, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Aggregation, read as a plain int with no enum cast. No fetch form exists for it.
        /// </summary>
        public int GetAggregation(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsAggregation, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// FEC coding type, read as an int and cast to RFmxWlanMXOfdmModAccFecCodingType. The cast
        /// runs whatever the status, and no fetch in this class returns it.
        /// </summary>
        public int GetFecCodingType(string selectorString, out RFmxWlanMXOfdmModAccFecCodingType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsFecCodingType, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccFecCodingType)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// RU size as an int. FetchRUOffsetAndSize returns it as ruSize together with the offset in
        /// one lock hold.
        /// </summary>
        public int GetRUSize(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsRUSize, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reads the same property id as the obsolete GetRUOffset, so both return the same raw int.
        /// FetchRUOffsetAndSize returns it under the output name ruOffset.
        /// </summary>
        public int GetRUOffsetMruIndex(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsRUOffsetMruIndex, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Number of users as an int. FetchNumberOfUsers is its timed form.
        /// </summary>
        public int GetNumberOfUsers(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsNumberOfUsers, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Number of HESigB symbols as an int. FetchNumberOfHESigBSymbols is its timed form.
        /// </summary>
        public int GetNumberOfHESigBSymbols(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsNumberOfHESigBSymbols, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Guard interval type, cast from the raw int to RFmxWlanMXOfdmGuardIntervalType.
        /// FetchGuardIntervalType gets the enum from Session.Impl, where any conversion happens
        /// outside this class.
        /// </summary>
        public int GetGuardIntervalType(string selectorString, out RFmxWlanMXOfdmGuardIntervalType value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsGuardIntervalType, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmGuardIntervalType)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LTF size, cast to RFmxWlanMXOfdmLtfSize. The obsolete GetHELtfSize reads this same
        /// property id and casts it to a different enum type.
        /// </summary>
        public int GetLtfSize(string selectorString, out RFmxWlanMXOfdmLtfSize value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsLtfSize, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmLtfSize)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Number of space-time streams as an int. FetchNumberOfSpaceTimeStreams is its timed form.
        /// </summary>
        public int GetNumberOfSpaceTimeStreams(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsNumberOfSpaceTimeStreams, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Space-time stream offset as a plain int. It is read only through this getter.
        /// </summary>
        public int GetSpaceTimeStreamOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsSpaceTimeStreamOffset, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// DCM enabled state, cast from the raw int to RFmxWlanMXOfdmModAccDcmEnabled. An undefined
        /// number passes through the cast unchanged.
        /// </summary>
        public int GetDcmEnabled(string selectorString, out RFmxWlanMXOfdmModAccDcmEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsDcmEnabled, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccDcmEnabled)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// LSig parity check status as an enum cast from an int. FetchLSigParityCheckStatus returns
        /// the same enum type directly from Session.Impl.
        /// </summary>
        public int GetLSigParityCheckStatus(string selectorString, out RFmxWlanMXOfdmModAccLSigParityCheckStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsLSigParityCheckStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccLSigParityCheckStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sig CRC status as an enum. FetchSigCrcStatus is its timed form.
        /// </summary>
        public int GetSigCrcStatus(string selectorString, out RFmxWlanMXOfdmModAccSigCrcStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsSigCrcStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccSigCrcStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// SigB CRC status as an enum. FetchSigBCrcStatus is its timed form.
        /// </summary>
        public int GetSigBCrcStatus(string selectorString, out RFmxWlanMXOfdmModAccSigBCrcStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsSigBCrcStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccSigBCrcStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// USig CRC status, cast to RFmxWlanMXOfdmModAccUSigCrcStatus. No fetch in this class
        /// returns it.
        /// </summary>
        public int GetUSigCrcStatus(string selectorString, out RFmxWlanMXOfdmModAccUSigCrcStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsUSigCrcStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccUSigCrcStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EhtSig CRC status, cast to RFmxWlanMXOfdmModAccEhtSigCrcStatus. It too has no fetch form
        /// here.
        /// </summary>
        public int GetEhtSigCrcStatus(string selectorString, out RFmxWlanMXOfdmModAccEhtSigCrcStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsEhtSigCrcStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccEhtSigCrcStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Psdu CRC status as an enum. FetchPsduCrcStatus is its timed form, and
        /// FetchDecodedPsduBitsTrace returns the bits for the same field by name.
        /// </summary>
        public int GetPsduCrcStatus(string selectorString, out RFmxWlanMXOfdmModAccPsduCrcStatus value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsPsduCrcStatus, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPsduCrcStatus)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Scrambler seed, returned as the raw int with no cast.
        /// </summary>
        public int GetScramblerSeed(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsScramblerSeed, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// PE duration as a double. FetchPEDuration is its timed form.
        /// </summary>
        public int GetPEDuration(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWlanMXPropertyId.OfdmModAccResultsPEDuration, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// First of three phase rotation coefficient getters. Each reads its own property id and
        /// casts to its own enum type, so the three values cannot be mixed without a conversion.
        /// </summary>
        public int GetPhaseRotationCoefficient1(string selectorString, out RFmxWlanMXOfdmModAccPhaseRotationCoefficient1 value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsPhaseRotationCoefficient1, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPhaseRotationCoefficient1)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Second phase rotation coefficient, cast to
        /// RFmxWlanMXOfdmModAccPhaseRotationCoefficient2.
        /// </summary>
        public int GetPhaseRotationCoefficient2(string selectorString, out RFmxWlanMXOfdmModAccPhaseRotationCoefficient2 value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsPhaseRotationCoefficient2, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPhaseRotationCoefficient2)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Third phase rotation coefficient, cast to RFmxWlanMXOfdmModAccPhaseRotationCoefficient3.
        /// </summary>
        public int GetPhaseRotationCoefficient3(string selectorString, out RFmxWlanMXOfdmModAccPhaseRotationCoefficient3 value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsPhaseRotationCoefficient3, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmModAccPhaseRotationCoefficient3)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Marked obsolete with a message pointing to the Ltf size result. It reads the very
        /// property GetLtfSize reads but casts to RFmxWlanMXOfdmHELtfSize, so the two getters
        /// return the same raw number under different enum types.
        /// </summary>
        [Obsolete("Use OfdmModAcc Results Ltf Size.")]
        public int GetHELtfSize(string selectorString, out RFmxWlanMXOfdmHELtfSize value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                // Same property id as GetLtfSize; only the enum type in the cast below differs.
                int error = Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsLtfSize, selectorStringLocal, out valueRaw);
                value = (RFmxWlanMXOfdmHELtfSize)valueRaw;
                return error;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Obsolete alias of GetRUOffsetMruIndex. It passes the same property id and returns the
        /// int unchanged, so the two can be swapped freely.
        /// </summary>
        [Obsolete("Use OFDMModAcc Results RU Offset/MRU Index.")]
        public int GetRUOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The RU offset/MRU index property, not a separate RU offset property.
                return Session.Properties.GetInt(RFmxWlanMXPropertyId.OfdmModAccResultsRUOffsetMruIndex, selectorStringLocal, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// The waveform is passed by ref so that Session.Impl may fill or replace the caller's
        /// AnalogWaveform&lt;float&gt;. The timeout is passed on unchanged, and how it is handled
        /// is left to Impl.
        /// </summary>
        public int FetchChainDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainDataRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChainDataRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref chainDataRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only chain per-symbol trace. The scalar GetChainPilotRmsEvmMean and this waveform
        /// are separate reads, each with its own lock cycle.
        /// </summary>
        public int FetchChainPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainPilotRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChainPilotRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref chainPilotRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Chain RMS EVM laid out per subcarrier instead of per symbol. The selector still chooses
        /// the chain, and no subcarrier index argument is taken.
        /// </summary>
        public int FetchChainRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSubcarrierMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChainRmsEvmPerSubcarrierMeanTrace(selectorStringLocal, timeout, ref chainRmsEvmPerSubcarrierMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Chain RMS EVM per symbol over all subcarriers, the counterpart of the data-only and
        /// pilot-only per-symbol traces above.
        /// </summary>
        public int FetchChainRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> chainRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChainRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref chainRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills two waveforms, magnitude and phase, in one Impl call. Both come from a single lock
        /// hold, unlike two separate fetches.
        /// </summary>
        public int FetchChannelFrequencyResponseMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> channelFrequencyResponseMeanMagnitude, ref AnalogWaveform<float> channelFrequencyResponseMeanPhase)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChannelFrequencyResponseMeanTrace(selectorStringLocal, timeout, ref channelFrequencyResponseMeanMagnitude, ref channelFrequencyResponseMeanPhase);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Group delay mean as a single waveform passed by ref.
        /// </summary>
        public int FetchGroupDelayMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> groupDelayMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchGroupDelayMeanTrace(selectorStringLocal, timeout, ref groupDelayMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills common pilot error magnitude and phase waveforms together.
        /// FetchCommonPilotErrorTraceIndB, which is hidden from editor browsing, has the same
        /// parameter list.
        /// </summary>
        public int FetchCommonPilotErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchCommonPilotErrorTrace(selectorStringLocal, timeout, ref commonPilotErrorMagnitude, ref commonPilotErrorPhase);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills two double arrays by ref in one call. They are the array counterparts of
        /// GetCustomGateAveragePowerMean and GetCustomGatePeakPowerMaximum.
        /// </summary>
        public int FetchCustomGatePowersArray(string selectorString, double timeout, ref double[] averagePowerMean, ref double[] peakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchCustomGatePowersArray(selectorStringLocal, timeout, ref averagePowerMean, ref peakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data constellation points as a ComplexSingle array passed by ref.
        /// </summary>
        public int FetchDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] dataConstellation)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDataConstellationTrace(selectorStringLocal, timeout, ref dataConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Reference data constellation as a ComplexSingle array. Pairing it with
        /// FetchDataConstellationTrace takes two calls, and the lock is released between them.
        /// </summary>
        public int FetchReferenceDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] referenceDataConstellation)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchReferenceDataConstellationTrace(selectorStringLocal, timeout, ref referenceDataConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }



        /// <summary>
        /// Decoded LSig bits as an int array. The hidden FetchLSigBits has the same shape but calls
        /// a different Impl method.
        /// </summary>
        public int FetchDecodedLSigBitsTrace(string selectorString, double timeout, ref int[] decodedLSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedLSigBitsTrace(selectorStringLocal, timeout, ref decodedLSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded Psdu bits as an int array, the bit-level companion by name to GetPsduCrcStatus.
        /// </summary>
        public int FetchDecodedPsduBitsTrace(string selectorString, double timeout, ref int[] decodedPsduBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedPsduBitsTrace(selectorStringLocal, timeout, ref decodedPsduBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded Service bits as an int array. No scalar getter for this field exists here.
        /// </summary>
        public int FetchDecodedServiceBitsTrace(string selectorString, double timeout, ref int[] decodedServiceBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedServiceBitsTrace(selectorStringLocal, timeout, ref decodedServiceBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded Sig bits. The hidden FetchHTSigBits is a separate entry point with the same
        /// parameter shape.
        /// </summary>
        public int FetchDecodedSigBitsTrace(string selectorString, double timeout, ref int[] decodedSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedSigBitsTrace(selectorStringLocal, timeout, ref decodedSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded SigB bits. The hidden FetchHESigBBits and FetchVhtSigBBits have the same shape
        /// but go to different Impl methods.
        /// </summary>
        public int FetchDecodedSigBBitsTrace(string selectorString, double timeout, ref int[] decodedSigBBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedSigBBitsTrace(selectorStringLocal, timeout, ref decodedSigBBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded USig bits as an int array.
        /// </summary>
        public int FetchDecodedUSigBitsTrace(string selectorString, double timeout, ref int[] decodedUSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedUSigBitsTrace(selectorStringLocal, timeout, ref decodedUSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Decoded EhtSig bits as an int array, the last of the decoded-bits traces.
        /// </summary>
        public int FetchDecodedEhtSigBitsTrace(string selectorString, double timeout, ref int[] decodedEhtSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDecodedEhtSigBitsTrace(selectorStringLocal, timeout, ref decodedEhtSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills an int array named subcarrierIndices. It is the only fetch here that returns
        /// indices instead of measured values.
        /// </summary>
        public int FetchEvmSubcarrierIndices(string selectorString, double timeout, ref int[] subcarrierIndices)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchEvmSubcarrierIndices(selectorStringLocal, timeout, ref subcarrierIndices);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// EditorBrowsable(Never) hides this method from IntelliSense, but it stays public and
        /// callable. FetchDecodedSigBitsTrace and its siblings are the visible bit fetches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchHESigABits(string selectorString, double timeout, ref int[] heSigABits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchHESigABits(selectorStringLocal, timeout, ref heSigABits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden HESigB bits fetch, callable only by name and delegating to
        /// OfdmModAccFetchHESigBBits.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchHESigBBits(string selectorString, double timeout, ref int[] heSigBBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchHESigBBits(selectorStringLocal, timeout, ref heSigBBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden HTSig bits fetch with the same lock and selector handling as the visible methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchHTSigBits(string selectorString, double timeout, ref int[] htSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchHTSigBits(selectorStringLocal, timeout, ref htSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ gain imbalance per subcarrier as a waveform, the spread-out form of the scalar
        /// GetIQGainImbalanceMean.
        /// </summary>
        public int FetchIQGainImbalancePerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqGainImbalancePerSubcarrierMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchIQGainImbalancePerSubcarrierMeanTrace(selectorStringLocal, timeout, ref iqGainImbalancePerSubcarrierMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// IQ quadrature error per subcarrier, the waveform form of GetIQQuadratureErrorMean.
        /// </summary>
        public int FetchIQQuadratureErrorPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> iqQuadratureErrorPerSubcarrierMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace(selectorStringLocal, timeout, ref iqQuadratureErrorPerSubcarrierMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden LSig bits fetch. FetchDecodedLSigBitsTrace is the visible method with identical
        /// parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchLSigBits(string selectorString, double timeout, ref int[] lSigBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchLSigBits(selectorStringLocal, timeout, ref lSigBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot constellation points as a ComplexSingle array, the pilot counterpart of
        /// FetchDataConstellationTrace.
        /// </summary>
        public int FetchPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] pilotConstellation)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPilotConstellationTrace(selectorStringLocal, timeout, ref pilotConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Preamble frequency error as a waveform. No scalar getter in this class is named for it.
        /// </summary>
        public int FetchPreambleFrequencyErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> preambleFrequencyError)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleFrequencyErrorTrace(selectorStringLocal, timeout, ref preambleFrequencyError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills three waveforms in one call: the spectral flatness mean and its lower and upper
        /// masks, so the trace and both masks come from one lock hold.
        /// </summary>
        public int FetchSpectralFlatnessMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> spectralFlatnessMean, ref AnalogWaveform<float> spectralFlatnessLowerMask, ref AnalogWaveform<float> spectralFlatnessUpperMask)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSpectralFlatnessMeanTrace(selectorStringLocal, timeout, ref spectralFlatnessMean, ref spectralFlatnessLowerMask, ref spectralFlatnessUpperMask);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data-only stream RMS EVM per symbol, with the stream chosen by the selector.
        /// </summary>
        public int FetchStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamDataRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchStreamDataRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref streamDataRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only stream RMS EVM per symbol.
        /// </summary>
        public int FetchStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamPilotRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchStreamPilotRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref streamPilotRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream RMS EVM per subcarrier, the subcarrier-axis companion to the per-symbol stream
        /// trace below.
        /// </summary>
        public int FetchStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSubcarrierMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchStreamRmsEvmPerSubcarrierMeanTrace(selectorStringLocal, timeout, ref streamRmsEvmPerSubcarrierMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream RMS EVM per symbol over all subcarriers.
        /// </summary>
        public int FetchStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> streamRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchStreamRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref streamRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Adds an int subcarrierIndex argument that is passed to Impl unchecked. An index of 0, a
        /// negative one, or one out of range is not tested here.
        /// </summary>
        public int FetchSubcarrierChainEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierChainEvmPerSymbol)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSubcarrierChainEvmPerSymbolTrace(selectorStringLocal, timeout, subcarrierIndex, ref subcarrierChainEvmPerSymbol);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream version of the per-subcarrier trace above. subcarrierIndex is passed through the
        /// same way, without a range check.
        /// </summary>
        public int FetchSubcarrierStreamEvmPerSymbolTrace(string selectorString, double timeout, int subcarrierIndex, ref AnalogWaveform<float> subcarrierStreamEVMPerSymbol)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSubcarrierStreamEvmPerSymbolTrace(selectorStringLocal, timeout, subcarrierIndex, ref subcarrierStreamEVMPerSymbol);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Takes a symbolIndex and returns chain EVM across subcarriers for that symbol. The index
        /// is not checked in this class.
        /// </summary>
        public int FetchSymbolChainEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolChainEvmPerSubcarrier)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSymbolChainEvmPerSubcarrierTrace(selectorStringLocal, timeout, symbolIndex, ref symbolChainEvmPerSubcarrier);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream counterpart of FetchSymbolChainEvmPerSubcarrierTrace. symbolIndex is passed to
        /// Impl unchanged.
        /// </summary>
        public int FetchSymbolStreamEvmPerSubcarrierTrace(string selectorString, double timeout, int symbolIndex, ref AnalogWaveform<float> symbolStreamEvmPerSubcarrier)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSymbolStreamEvmPerSubcarrierTrace(selectorStringLocal, timeout, symbolIndex, ref symbolStreamEvmPerSubcarrier);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Per-RU margins as a double array. GetUnusedToneErrorMargin and FetchUnusedToneError give
        /// a single margin with its RU index instead.
        /// </summary>
        public int FetchUnusedToneErrorMarginPerRU(string selectorString, double timeout, ref double[] unusedToneErrorMarginPerRU)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUnusedToneErrorMarginPerRU(selectorStringLocal, timeout, ref unusedToneErrorMarginPerRU);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fills the unused tone error waveform and its mask waveform in one call, so the two can
        /// be compared point by point from one read.
        /// </summary>
        public int FetchUnusedToneErrorMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> unusedToneError, ref AnalogWaveform<float> unusedToneErrorMask)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUnusedToneErrorMeanTrace(selectorStringLocal, timeout, ref unusedToneError, ref unusedToneErrorMask);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Per-user data constellation, with the user taken from the selector string.
        /// </summary>
        public int FetchUserDataConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userDataConstellation)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserDataConstellationTrace(selectorStringLocal, timeout, ref userDataConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Per-user pilot constellation as a ComplexSingle array.
        /// </summary>
        public int FetchUserPilotConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] userPilotConstellation)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserPilotConstellationTrace(selectorStringLocal, timeout, ref userPilotConstellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Data-only user-stream RMS EVM per symbol, the trace form of GetUserStreamDataRmsEvmMean.
        /// </summary>
        public int FetchUserStreamDataRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamDataRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserStreamDataRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref userStreamDataRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Pilot-only user-stream RMS EVM per symbol.
        /// </summary>
        public int FetchUserStreamPilotRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamPilotRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserStreamPilotRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref userStreamPilotRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User-stream RMS EVM per subcarrier.
        /// </summary>
        public int FetchUserStreamRmsEvmPerSubcarrierMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSubcarrierMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserStreamRmsEvmPerSubcarrierMeanTrace(selectorStringLocal, timeout, ref userStreamRmsEvmPerSubcarrierMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User-stream RMS EVM per symbol over all subcarriers, the last of the user-stream traces.
        /// </summary>
        public int FetchUserStreamRmsEvmPerSymbolMeanTrace(string selectorString, double timeout, ref AnalogWaveform<float> userStreamRmsEvmPerSymbolMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserStreamRmsEvmPerSymbolMeanTrace(selectorStringLocal, timeout, ref userStreamRmsEvmPerSymbolMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden VhtSigA bits fetch, reachable by name only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchVhtSigABits(string selectorString, double timeout, ref int[] vhtSigABits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchVhtSigABits(selectorStringLocal, timeout, ref vhtSigABits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden VhtSigB bits fetch, with an int array by ref like the visible decoded-bits
        /// fetches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchVhtSigBBits(string selectorString, double timeout, ref int[] vhtSigBBits)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchVhtSigBBits(selectorStringLocal, timeout, ref vhtSigBBits);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden fetch that fills two waveforms per record, a time offset and a phase offset, in
        /// one Impl call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchVectorAveragingAlignmentPerRecordTrace(string selectorString, double timeout, ref AnalogWaveform<float> timeOffsetPerRecord, ref AnalogWaveform<float> phaseOffsetPerRecord)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchVectorAveragingAlignmentPerRecordTrace(selectorStringLocal, timeout, ref timeOffsetPerRecord, ref phaseOffsetPerRecord);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// The only method here that fills a Spectrum&lt;float&gt; rather than an
        /// AnalogWaveform&lt;float&gt; or an array.
        /// </summary>
        public int FetchPhaseNoisePsdMeanTrace(string selectorString, double timeout, ref Spectrum<float> phaseNoisePsdMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPhaseNoisePsdMeanTrace(selectorStringLocal, timeout, ref phaseNoisePsdMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Hidden variant of FetchCommonPilotErrorTrace with an identical parameter list. It
        /// delegates to a separate Impl method, OfdmModAccFetchCommonPilotErrorTraceIndB.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchCommonPilotErrorTraceIndB(string selectorString, double timeout, ref AnalogWaveform<float> commonPilotErrorMagnitude, ref AnalogWaveform<float> commonPilotErrorPhase)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchCommonPilotErrorTraceIndB(selectorStringLocal, timeout, ref commonPilotErrorMagnitude, ref commonPilotErrorPhase);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the chain mean, data mean and pilot mean through three out values from one Impl
        /// call. If Impl throws, the finally still releases the lock and the out values never reach
        /// the caller.
        /// </summary>
        public int FetchChainRmsEvm(string selectorString, double timeout, out double chainRmsEvmMean, out double chainDataRmsEvmMean, out double chainPilotRmsEvmMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchChainRmsEvm(selectorStringLocal, timeout, out chainRmsEvmMean, out chainDataRmsEvmMean, out chainPilotRmsEvmMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Composite version of FetchChainRmsEvm. It replaces three separate composite getters with
        /// one lock hold and one selector validation.
        /// </summary>
        public int FetchCompositeRmsEvm(string selectorString, double timeout, out double compositeRmsEvmMean, out double compositeDataRmsEvmMean, out double compositePilotRmsEvmMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchCompositeRmsEvm(selectorStringLocal, timeout, out compositeRmsEvmMean, out compositeDataRmsEvmMean, out compositePilotRmsEvmMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed, Impl-based form of GetCrossPowerMean with one out value.
        /// </summary>
        public int FetchCrossPower(string selectorString, double timeout, out double crossPowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchCrossPower(selectorStringLocal, timeout, out crossPowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetDataAveragePowerMean.
        /// </summary>
        public int FetchDataAveragePower(string selectorString, double timeout, out double dataAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDataAveragePower(selectorStringLocal, timeout, out dataAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetDataPeakPowerMaximum.
        /// </summary>
        public int FetchDataPeakPower(string selectorString, double timeout, out double dataPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchDataPeakPower(selectorStringLocal, timeout, out dataPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetFrequencyErrorCcdf10Percent.
        /// </summary>
        public int FetchFrequencyErrorCcdf10Percent(string selectorString, double timeout, out double frequencyErrorCcdf10Percent)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchFrequencyErrorCcdf10Percent(selectorStringLocal, timeout, out frequencyErrorCcdf10Percent);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetFrequencyErrorMean. The maximum and minimum have no fetch counterparts.
        /// </summary>
        public int FetchFrequencyErrorMean(string selectorString, double timeout, out double frequencyErrorMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchFrequencyErrorMean(selectorStringLocal, timeout, out frequencyErrorMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the guard interval type as an enum straight from Impl. Unlike
        /// GetGuardIntervalType, no int-to-enum cast happens in this class.
        /// </summary>
        public int FetchGuardIntervalType(string selectorString, double timeout, out RFmxWlanMXOfdmGuardIntervalType guardIntervalType)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchGuardIntervalType(selectorStringLocal, timeout, out guardIntervalType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the LTF size enum from Impl. It is the fetch counterpart of GetLtfSize and the
        /// replacement named by the obsolete FetchHELtfSize.
        /// </summary>
        public int FetchLtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmLtfSize ltfSize)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchLtfSize(selectorStringLocal, timeout, out ltfSize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Five outputs in one call, ordered relative offset, gain imbalance, quadrature error,
        /// absolute offset, timing skew, which differs from the getter order. Callers must match
        /// the outputs by position.
        /// </summary>
        public int FetchIQImpairments(string selectorString, double timeout, out double relativeIQOriginOffsetMean, out double iqGainImbalanceMean, out double iqQuadratureErrorMean, out double absoluteIQOriginOffsetMean, out double iqTimingSkewMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchIQImpairments(selectorStringLocal, timeout, out relativeIQOriginOffsetMean, out iqGainImbalanceMean, out iqQuadratureErrorMean, out absoluteIQOriginOffsetMean, out iqTimingSkewMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetLSigParityCheckStatus. The enum comes from Impl without a local cast.
        /// </summary>
        public int FetchLSigParityCheckStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccLSigParityCheckStatus lSigParityCheckStatus)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchLSigParityCheckStatus(selectorStringLocal, timeout, out lSigParityCheckStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetMcsIndex.
        /// </summary>
        public int FetchMcsIndex(string selectorString, double timeout, out int mcsIndex)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchMcsIndex(selectorStringLocal, timeout, out mcsIndex);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetNumberOfHESigBSymbols.
        /// </summary>
        public int FetchNumberOfHESigBSymbols(string selectorString, double timeout, out int numberOfHESigBSymbols)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchNumberOfHESigBSymbols(selectorStringLocal, timeout, out numberOfHESigBSymbols);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetNumberOfSpaceTimeStreams.
        /// </summary>
        public int FetchNumberOfSpaceTimeStreams(string selectorString, double timeout, out int numberOfSpaceTimeStreams)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchNumberOfSpaceTimeStreams(selectorStringLocal, timeout, out numberOfSpaceTimeStreams);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetNumberOfSymbolsUsed.
        /// </summary>
        public int FetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchNumberOfSymbolsUsed(selectorStringLocal, timeout, out numberOfSymbolsUsed);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetNumberOfUsers.
        /// </summary>
        public int FetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchNumberOfUsers(selectorStringLocal, timeout, out numberOfUsers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPEAveragePowerMean.
        /// </summary>
        public int FetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPEAveragePower(selectorStringLocal, timeout, out peAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPEPeakPowerMaximum.
        /// </summary>
        public int FetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPEPeakPower(selectorStringLocal, timeout, out pePeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPpduAveragePowerMean.
        /// </summary>
        public int FetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPpduAveragePower(selectorStringLocal, timeout, out ppduAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPpduPeakPowerMaximum.
        /// </summary>
        public int FetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPpduPeakPower(selectorStringLocal, timeout, out ppduPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the Ppdu type enum from Impl. It is the counterpart of GetPpduType, which casts
        /// locally.
        /// </summary>
        public int FetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPpduType(selectorStringLocal, timeout, out ppduType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Four average powers in the order VhtSigA, VhtStf, VhtLtf, VhtSigB, read in one lock hold
        /// instead of four getter calls.
        /// </summary>
        public int FetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11ac(selectorStringLocal, timeout, out vhtSigAAveragePowerMean, out vhtStfAveragePowerMean, out vhtLtfAveragePowerMean, out vhtSigBAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Five average powers in the order RLSig, HESigA, HESigB, HEStf, HELtf. RLSig also appears
        /// first in the 802_11be fetch.
        /// </summary>
        public int FetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11ax(selectorStringLocal, timeout, out rlSigAveragePowerMean, out heSigAAveragePowerMean, out heSigBAveragePowerMean, out heStfAveragePowerMean, out heLtfAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Five average powers in the order RLSig, USig, EhtSig, EhtStf, EhtLtf.
        /// </summary>
        public int FetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11be(selectorStringLocal, timeout, out rlSigAveragePowerMean, out uSigAveragePowerMean, out ehtSigAveragePowerMean, out ehtStfAveragePowerMean, out ehtLtfAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Four average powers in the order HTSig, HTStf, HTDltf, HTEltf. HTGFStf is not among
        /// them.
        /// </summary>
        public int FetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleAveragePowers802_11n(selectorStringLocal, timeout, out htSigAveragePowerMean, out htStfAveragePowerMean, out htDltfAveragePowerMean, out htEltfAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Three average powers in the order LStf, LLtf, LSig. These are the fields not tied to any
        /// one of the 802_11 fetches in this class.
        /// </summary>
        public int FetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreambleAveragePowersCommon(selectorStringLocal, timeout, out lStfAveragePowerMean, out lLtfAveragePowerMean, out lSigAveragePowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of FetchPreambleAveragePowers802_11ac, with outputs in the same
        /// VhtSigA, VhtStf, VhtLtf, VhtSigB order.
        /// </summary>
        public int FetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11ac(selectorStringLocal, timeout, out vhtSigAPeakPowerMaximum, out vhtStfPeakPowerMaximum, out vhtLtfPeakPowerMaximum, out vhtSigBPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of FetchPreambleAveragePowers802_11ax, in the same RLSig, HESigA,
        /// HESigB, HEStf, HELtf order.
        /// </summary>
        public int FetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11ax(selectorStringLocal, timeout, out rlSigPeakPowerMaximum, out heSigAPeakPowerMaximum, out heSigBPeakPowerMaximum, out heStfPeakPowerMaximum, out heLtfPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of FetchPreambleAveragePowers802_11be, in the same RLSig, USig, EhtSig,
        /// EhtStf, EhtLtf order.
        /// </summary>
        public int FetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11be(selectorStringLocal, timeout, out rlSigPeakPowerMaximum, out uSigPeakPowerMaximum, out ehtSigPeakPowerMaximum, out ehtStfPeakPowerMaximum, out ehtLtfPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of FetchPreambleAveragePowers802_11n, in the same HTSig, HTStf, HTDltf,
        /// HTEltf order.
        /// </summary>
        public int FetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreamblePeakPowers802_11n(selectorStringLocal, timeout, out htSigPeakPowerMaximum, out htStfPeakPowerMaximum, out htDltfPeakPowerMaximum, out htEltfPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Peak counterpart of FetchPreambleAveragePowersCommon, in the same LStf, LLtf, LSig
        /// order.
        /// </summary>
        public int FetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPreamblePeakPowersCommon(selectorStringLocal, timeout, out lStfPeakPowerMaximum, out lLtfPeakPowerMaximum, out lSigPeakPowerMaximum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPsduCrcStatus, with the enum returned by Impl.
        /// </summary>
        public int FetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPsduCrcStatus(selectorStringLocal, timeout, out psduCrcStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetPEDuration.
        /// </summary>
        public int FetchPEDuration(string selectorString, double timeout, out double peDuration)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchPEDuration(selectorStringLocal, timeout, out peDuration);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns ruOffset and ruSize together. They match by name GetRUOffsetMruIndex and
        /// GetRUSize, which would otherwise take two lock cycles.
        /// </summary>
        public int FetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchRUOffsetAndSize(selectorStringLocal, timeout, out ruOffset, out ruSize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetSigCrcStatus.
        /// </summary>
        public int FetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSigCrcStatus(selectorStringLocal, timeout, out sigCrcStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetSigBCrcStatus. USig and EhtSig CRC statuses have no fetch counterparts.
        /// </summary>
        public int FetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSigBCrcStatus(selectorStringLocal, timeout, out sigBCrcStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the margin and its subcarrier index from one Impl call, so the index always
        /// belongs to the same read as the margin.
        /// </summary>
        public int FetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSpectralFlatness(selectorStringLocal, timeout, out spectralFlatnessMargin, out spectralFlatnessMarginSubcarrierIndex);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Stream counterpart of FetchChainRmsEvm, returning mean, data and pilot stream values in
        /// that order.
        /// </summary>
        public int FetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchStreamRmsEvm(selectorStringLocal, timeout, out streamRmsEvmMean, out streamDataRmsEvmMean, out streamPilotRmsEvmMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetSymbolClockErrorMean.
        /// </summary>
        public int FetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchSymbolClockErrorMean(selectorStringLocal, timeout, out symbolClockErrorMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns the unused tone error margin and its RU index together, the paired form of the
        /// two matching getters.
        /// </summary>
        public int FetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUnusedToneError(selectorStringLocal, timeout, out unusedToneErrorMargin, out unusedToneErrorMarginRUIndex);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Timed form of GetUserPowerMean. The maximum and minimum stay getter-only.
        /// </summary>
        public int FetchUserPower(string selectorString, double timeout, out double userPowerMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserPower(selectorStringLocal, timeout, out userPowerMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// User-stream counterpart of FetchStreamRmsEvm, returning mean, data and pilot in that
        /// order.
        /// </summary>
        public int FetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchUserStreamRmsEvm(selectorStringLocal, timeout, out userStreamRmsEvmMean, out userStreamDataRmsEvmMean, out userStreamPilotRmsEvmMean);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Obsolete and pointing to FetchLtfSize. Unlike GetHELtfSize, which reuses the LTF size
        /// property, this fetch calls its own Impl method, OfdmModAccFetchHELtfSize, and receives
        /// RFmxWlanMXOfdmHELtfSize directly.
        /// </summary>
        [Obsolete("Use FetchLtfSize method.")]
        public int FetchHELtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringLocal = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.OfdmModAccFetchHELtfSize(selectorStringLocal, timeout, out heLtfSize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
