/*
 * Reads the results of the SEM measurement for a session and hands them to the caller through out
 * or ref parameters, with each method returning the int status code of the single call it makes.
 * Every method follows one sequence: enter the session's lock in read mode, check and update the
 * caller's selector string against the session's signal configuration name, make exactly one call,
 * then release the lock in a finally block. Get methods read one result property by its property
 * ID through Session.Properties. Fetch methods pass a timeout to a Session.Impl routine and may
 * return several values or whole arrays from that one call. The class keeps no state of its own
 * beyond the session held by its base class.
 */
using NationalInstruments.RFmx.WlanMX.Internal;
using System.Runtime.Versioning;
using System.ComponentModel;
using System;
namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Represents the SEM measurement results.
    /// </summary>
    public sealed class RFmxWlanMXSemResults : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Only forwards the session to the base class, which stores it. Because the constructor is
        /// internal, instances are created only inside this assembly. Every method below reaches
        /// the lock, the signal configuration name and the result reads through that one session
        /// reference.
        /// </summary>
        internal RFmxWlanMXSemResults(RFmxWlanMX session) : base(session)
        {
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetMeasurementStatus(System.String,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemMeasurementStatus&)"]/*' />
        public int GetMeasurementStatus(string selectorString, out RFmxWlanMXSemMeasurementStatus value)
        {
            // Holds the status of the one underlying call. It is assigned inside the try and
            // returned after the finally has run, so by the time the caller sees it the lock has
            // already been released.
            int __result__;
            try
            {
                // Read mode fits because these methods only read results. The lock covers both the
                // selector check and the property read, so the signal configuration name used to
                // build the selector and the value read belong to the same locked interval.
                this.Session.SessionFunctionLock.EnterReadLock();                
                // The caller's selector is never used as given. It is checked and updated against
                // the session's current signal configuration name, and only the returned string is
                // passed on. An exception from this check propagates to the caller after the
                // finally releases the lock.
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // The property layer reads status values as plain integers, so a local int
                // receives the value before it is converted to the enum type of the out parameter.
                int valueRaw;
                // The int returned is the status of the read and goes back to the caller as is. It
                // is not checked here, so value is set from valueRaw whatever that status says.
                __result__ = this.Session.Properties.GetInt(RFmxWlanMXPropertyId.SemResultsMeasurementStatus, __selectorString__, out valueRaw);
                // A plain C# enum cast never fails. An integer with no matching named member
                // becomes an enum value holding that number, so a switch over the result needs a
                // default branch to cover such values.
                value = (RFmxWlanMXSemMeasurementStatus)valueRaw;
            }
            finally
            {
                // Runs on normal return and on exceptions alike, so a throwing selector check or
                // property read does not leave the session's lock held.
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            // The code goes back unchanged. No method in this class turns a status code into an
            // exception, whether it is a getter or a fetch.
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetCarrierAbsoluteIntegratedPower(System.String,System.Double@)"]/*' />
        public int GetCarrierAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Double properties need no temporary, because GetDouble writes straight into the
                // caller's out parameter. C# requires an out argument to be assigned before
                // GetDouble returns normally. So even when the returned code reports a problem,
                // value holds whatever GetDouble assigned rather than being left unset.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsCarrierAbsoluteIntegratedPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetCarrierAbsolutePeakPower(System.String,System.Double@)"]/*' />
        public int GetCarrierAbsolutePeakPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Identical to the integrated-power getter except for the property ID, which alone
                // decides which carrier result comes back. An ID copied by mistake from a
                // neighbouring method would still compile and run without complaint.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsCarrierAbsolutePeakPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetCarrierPeakFrequency(System.String,System.Double@)"]/*' />
        public int GetCarrierPeakFrequency(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // A frequency travels through the same double read as the powers. Nothing here
                // scales or converts units, so the value is exactly what the property layer
                // reports. Reading peak power and peak frequency this way takes two separate
                // calls.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsCarrierPeakFrequency, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetMeasurementStatus(System.String,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemLowerOffsetMeasurementStatus&)"]/*' />
        public int GetLowerOffsetMeasurementStatus(string selectorString, out RFmxWlanMXSemLowerOffsetMeasurementStatus value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Same temporary-int pattern as GetMeasurementStatus, here with the lower-offset
                // property ID.
                int valueRaw;
                // Each call reads one status value for the selector given and takes and releases
                // the lock each time. FetchLowerOffsetMarginArray returns a whole array of these
                // statuses from a single locked call.
                __result__ = this.Session.Properties.GetInt(RFmxWlanMXPropertyId.SemResultsLowerOffsetMeasurementStatus, __selectorString__, out valueRaw);
                // The lower-offset status has its own enum type, separate from
                // RFmxWlanMXSemMeasurementStatus and from the upper-offset type. Values from the
                // three status getters therefore cannot be compared directly without a cast.
                value = (RFmxWlanMXSemLowerOffsetMeasurementStatus)valueRaw;
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetAbsoluteIntegratedPower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Absolute and relative integrated power are separate properties, so reading both
                // through these getters takes two calls and two lock intervals.
                // FetchLowerOffsetPower returns total absolute power, total relative power and the
                // peak figures from one call.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetAbsoluteIntegratedPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetRelativeIntegratedPower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetRelativeIntegratedPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Read as its own property rather than derived from the absolute value. No
                // arithmetic between the two happens anywhere in this class.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetRelativeIntegratedPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetAbsolutePeakPower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetAbsolutePeakPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Peak rather than integrated power. FetchLowerOffsetPower has a matching
                // peakAbsolutePower output for callers who want it together with the totals under
                // one lock.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetAbsolutePeakPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetRelativePeakPower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetRelativePeakPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // The relative peak power read here corresponds to the output that
                // FetchLowerOffsetPower places last, after peakFrequency.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetRelativePeakPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetPeakFrequency(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetPeakFrequency(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Frequency of the lower-offset peak, returned unscaled. In FetchLowerOffsetPower
                // the corresponding output sits between the two peak powers in the argument list.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetPeakFrequency, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetMargin(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetMargin(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Reads the margin alone. FetchLowerOffsetMargin returns the status, margin,
                // margin frequency and both margin powers in one call, which is the way to get
                // values that come from the same locked read.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetMargin, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetMarginAbsolutePower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetMarginAbsolutePower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Absolute margin power is read in a separate locked call from the margin itself.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginAbsolutePower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetMarginRelativePower(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetMarginRelativePower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Relative margin power, likewise a separate property read with its own lock
                // interval.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginRelativePower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetLowerOffsetMarginFrequency(System.String,System.Double@)"]/*' />
        public int GetLowerOffsetMarginFrequency(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Margin frequency, returned as a double. In FetchLowerOffsetMargin it comes
                // directly after margin and before the two margin powers.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsLowerOffsetMarginFrequency, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetMeasurementStatus(System.String,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemUpperOffsetMeasurementStatus&)"]/*' />
        public int GetUpperOffsetMeasurementStatus(string selectorString, out RFmxWlanMXSemUpperOffsetMeasurementStatus value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                int valueRaw;
                // Mirrors the lower-offset status read, using the upper-offset property ID. The
                // integer again passes through a local before conversion.
                __result__ = this.Session.Properties.GetInt(RFmxWlanMXPropertyId.SemResultsUpperOffsetMeasurementStatus, __selectorString__, out valueRaw);
                // Cast to the upper-offset status type, with the same unchecked conversion as the
                // other status getters.
                value = (RFmxWlanMXSemUpperOffsetMeasurementStatus)valueRaw;
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetAbsoluteIntegratedPower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Upper-offset counterpart of GetLowerOffsetAbsoluteIntegratedPower.
                // FetchUpperOffsetPower returns the total and peak power values for this offset in
                // one call.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetAbsoluteIntegratedPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetRelativeIntegratedPower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetRelativeIntegratedPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Relative integrated power for the upper offset, read as its own property.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetRelativeIntegratedPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetAbsolutePeakPower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetAbsolutePeakPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Upper-offset peak absolute power. The property ID is the only difference from
                // the lower-offset version.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetAbsolutePeakPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetRelativePeakPower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetRelativePeakPower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Relative peak power for the upper offset.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetRelativePeakPower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetPeakFrequency(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetPeakFrequency(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Upper-offset peak frequency, passed through unscaled like every double in this
                // class.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetPeakFrequency, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetMargin(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetMargin(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Upper-offset margin on its own. FetchUpperOffsetMargin returns it together with
                // the status, margin frequency and margin powers.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetMargin, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetMarginAbsolutePower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetMarginAbsolutePower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Absolute margin power for the upper offset.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginAbsolutePower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetMarginRelativePower(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetMarginRelativePower(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Relative margin power for the upper offset.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginRelativePower, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.GetUpperOffsetMarginFrequency(System.String,System.Double@)"]/*' />
        public int GetUpperOffsetMarginFrequency(string selectorString, out double value)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                // Upper-offset margin frequency. It is the last single-value getter; the fetch
                // methods that follow pass a timeout and go through Session.Impl instead of
                // Session.Properties.
                __result__ = this.Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemResultsUpperOffsetMarginFrequency, __selectorString__, out value);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }
        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchCarrierMeasurementArray(System.String,System.Double,System.Double[]@,System.Double[]@)"]/*' />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            // Marked EditorBrowsable Never, so editors hide it from completion lists, yet it stays
            // public and callable like the rest. The body follows the same lock and selector
            // sequence as the getters.
            int __result__;
            try
            {
                // Fetch methods take the same read lock as the getters. The lock stays held in
                // read mode for however long the implementation routine runs.
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // The arrays go by ref, so the routine may assign
                                                                // new arrays to the caller's variables. Read the
                                                                // arrays from those variables after the call rather
                                                                // than keeping references to the ones passed in. The
                                                                // timeout is forwarded without any range check here.
                                                                __result__ = this.Session.Impl.SemFetchCarrierMeasurementArray(__selectorString__, timeout, ref absolutePower, ref relativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchLowerOffsetMarginArray(System.String,System.Double,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemLowerOffsetMeasurementStatus[]@,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@)"]/*' />
        public int FetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // All five outputs come from this single call under
                                                                // one read lock, which the per-value Get methods
                                                                // cannot offer. The status array is already typed as
                                                                // the lower-offset enum, so no int conversion
                                                                // happens in this method.
                                                                __result__ = this.Session.Impl.SemFetchLowerOffsetMarginArray(__selectorString__, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchLowerOffsetPowerArray(System.String,System.Double,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@)"]/*' />
        public int FetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Argument order matters for positional callers.
                                                                // peakFrequency sits between peakAbsolutePower and
                                                                // peakRelativePower, the same order
                                                                // FetchLowerOffsetPower uses, so swapping two double
                                                                // arrays would compile without any error.
                                                                __result__ = this.Session.Impl.SemFetchLowerOffsetPowerArray(__selectorString__, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchSpectrum(System.String,System.Double,NationalInstruments.RFmx.WlanMX.Spectrum{System.Single}@,NationalInstruments.RFmx.WlanMX.Spectrum{System.Single}@)"]/*' />
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> compositeMask)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Spectrum and composite mask come back as
                                                                // Spectrum<float>, in single precision, whereas
                                                                // every scalar result in this class is a double.
                                                                // Both are passed by ref, so the routine may replace
                                                                // either object.
                                                                __result__ = this.Session.Impl.SemFetchSpectrum(__selectorString__, timeout, ref spectrum, ref compositeMask);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchUpperOffsetMarginArray(System.String,System.Double,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemUpperOffsetMeasurementStatus[]@,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@)"]/*' />
        public int FetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWlanMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Upper-offset twin of FetchLowerOffsetMarginArray.
                                                                // It differs only in the status enum type and the
                                                                // routine called.
                                                                __result__ = this.Session.Impl.SemFetchUpperOffsetMarginArray(__selectorString__, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchUpperOffsetPowerArray(System.String,System.Double,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@,System.Double[]@)"]/*' />
        public int FetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Upper-offset twin of FetchLowerOffsetPowerArray,
                                                                // with the same argument order.
                                                                __result__ = this.Session.Impl.SemFetchUpperOffsetPowerArray(__selectorString__, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }
        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchCarrierMeasurement(System.String,System.Double,System.Double@,System.Double@)"]/*' />
        public int FetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Unlike the array versions, these are out
                                                                // parameters, which C# requires the routine to
                                                                // assign before it returns normally. Both values are
                                                                // therefore set whenever a status code comes back.
                                                                __result__ = this.Session.Impl.SemFetchCarrierMeasurement(__selectorString__, timeout, out absolutePower, out relativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchLowerOffsetMargin(System.String,System.Double,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemLowerOffsetMeasurementStatus@,System.Double@,System.Double@,System.Double@,System.Double@)"]/*' />
        public int FetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Returns the five margin values for one result.
                                                                // measurementStatus arrives from the routine already
                                                                // as the enum, unlike
                                                                // GetLowerOffsetMeasurementStatus, which casts an
                                                                // int read from a property.
                                                                __result__ = this.Session.Impl.SemFetchLowerOffsetMargin(__selectorString__, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchLowerOffsetPower(System.String,System.Double,System.Double@,System.Double@,System.Double@,System.Double@,System.Double@)"]/*' />
        public int FetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Scalar form of FetchLowerOffsetPowerArray, using
                                                                // the same output order, with peakFrequency between
                                                                // the two peak powers.
                                                                __result__ = this.Session.Impl.SemFetchLowerOffsetPower(__selectorString__, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchMeasurementStatus(System.String,System.Double,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemMeasurementStatus@)"]/*' />
        public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                                
                // Differs from GetMeasurementStatus in taking a timeout and calling the
                // implementation routine instead of reading the status property directly.
                __result__ = this.Session.Impl.SemFetchMeasurementStatus(__selectorString__, timeout, out measurementStatus);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchTotalAggregatedPower(System.String,System.Double,System.Double@)"]/*' />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int FetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                                
                // Hidden from editors like FetchCarrierMeasurementArray. It has no Get counterpart
                // in this class, so this fetch is its only accessor here.
                __result__ = this.Session.Impl.SemFetchTotalAggregatedPower(__selectorString__, timeout, out totalAggregatedPower);
            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }        

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchUpperOffsetMargin(System.String,System.Double,NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemUpperOffsetMeasurementStatus@,System.Double@,System.Double@,System.Double@,System.Double@)"]/*' />
        public int FetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Upper-offset version of FetchLowerOffsetMargin.
                                                                // The out status uses the upper-offset enum type.
                                                                __result__ = this.Session.Impl.SemFetchUpperOffsetMargin(__selectorString__, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            return __result__;
        }

        /// <include file='RFmxWlanMXSemResults.xml' path='doc/member[@name="M:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSemResults.FetchUpperOffsetPower(System.String,System.Double,System.Double@,System.Double@,System.Double@,System.Double@,System.Double@)"]/*' />
        public int FetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            int __result__;
            try
            {
                this.Session.SessionFunctionLock.EnterReadLock();                
                string __selectorString__ = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);                
                                                                // Upper-offset version of FetchLowerOffsetPower,
                                                                // with the same output order.
                                                                __result__ = this.Session.Impl.SemFetchUpperOffsetPower(__selectorString__, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower);
                            }
            finally
            {
                this.Session.SessionFunctionLock.ExitReadLock();
            }
            // As in every method here, the code is returned only after the lock has been released.
            return __result__;
        }}
}
