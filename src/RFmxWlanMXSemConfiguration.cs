using System;
using NationalInstruments;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Represents the RFmxWLAN SEM measurement configuration.
    /// </summary>
    public sealed class RFmxWlanMXSemConfiguration : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Only code inside the library can create this object. It operates on the given session's
        /// lock, properties and implementation and holds no state of its own.
        /// </summary>
        internal RFmxWlanMXSemConfiguration(RFmxWlanMX session)
            : base(session)
        {
        }

        #region Public Methods

        /// <summary>
        /// Gets whether to enable SEM measurement.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns whether to enable SEM measurement.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int status = 0;
            try
            {
                // Setters take the read lock too, not only getters. Calls on this object therefore
                // never block each other; they only wait for a holder of the write side of the
                // same session lock. The lock is released in the finally block, so an exception
                // from the property call does not leave it held.
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                // Every call resolves the caller's selector against the session's signal
                // configuration name before it reaches the property store. A selector that names a
                // different configuration therefore still addresses this session's signal.
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The status code is returned to the caller, not thrown. The out value is whatever
                // the property store wrote, so check the status before trusting it.
                status = Session.Properties.GetBool(RFmxWlanMXPropertyId.SemMeasurementEnabled, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets whether to enable SEM measurement.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies whether to enable SEM measurement.</param>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetBool(RFmxWlanMXPropertyId.SemMeasurementEnabled, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the mask type.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the mask type used to define limits for the SEM measurement.</returns>
        public int GetMaskType(string selectorString, out RFmxWlanMXSemMaskType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemMaskType, newSelectorString, out __value);
                // The cast does not check the integer against the enum's members. A number with no
                // matching member comes back as an unnamed enum value instead of an error.
                value = (RFmxWlanMXSemMaskType)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the mask type.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the mask type used to define limits for the SEM measurement.</param>
        public int SetMaskType(string selectorString, RFmxWlanMXSemMaskType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Enum values are stored as their underlying integers. Renumbering the enum
                // members would change what is written here and what the getters read back.
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemMaskType, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the carrier integration bandwidth.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the carrier integration bandwidth in Hz.</returns>
        public int GetCarrierIntegrationBandwidth(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemCarrierIntegrationBandwidth, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the number of offsets.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the number of offsets configured for the SEM measurement.</returns>
        public int GetNumberOfOffsets(string selectorString, out int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemNumberOfOffsets, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the number of offsets.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the number of offsets to be configured for the SEM measurement.</param>
        public int SetNumberOfOffsets(string selectorString, int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This writes only the count property. ConfigureNumberOfOffsets goes through the
                // session implementation instead, and its summary says it also creates the offsets
                // in the trace.
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemNumberOfOffsets, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the offset start frequency.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns the offset start frequency.
        /// The offset start frequency specifies the start frequency of the outermost currently configured offset.
        /// </returns>
        public int GetOffsetStartFrequency(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetStartFrequency, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the offset start frequency.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the offset start frequency.
        /// The offset start frequency specifies the start frequency of the outermost currently configured offset.
        /// </param>
        public int SetOffsetStartFrequency(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetStartFrequency, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the offset stop frequency.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns the offset stop frequency in Hz.
        /// The offset stop frequency specifies the stop frequency of the outermost currently configured offset.
        /// </returns>
        public int GetOffsetStopFrequency(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetStopFrequency, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the offset stop frequency.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the offset stop frequency in Hz.
        /// The offset stop frequency specifies the stop frequency of the outermost currently configured offset.
        /// </param>
        public int SetOffsetStopFrequency(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetStopFrequency, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets which band of offsets to consider for the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns which band of offsets to consider for the SEM measurement.</returns>
        public int GetOffsetSideband(string selectorString, out RFmxWlanMXSemOffsetSideband value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemOffsetSideband, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces a sideband value.
                value = (RFmxWlanMXSemOffsetSideband)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets which band of offsets to consider for the SEM measurement.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies which band of offsets to consider for the SEM measurement.</param>
        public int SetOffsetSideband(string selectorString, RFmxWlanMXSemOffsetSideband value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemOffsetSideband, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the relative limit start.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the relative limit start in dB of the currently selected offset.</returns>
        public int GetOffsetRelativeLimitStart(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStart, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the relative limit start.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the relative limit start in dB of the currently selected offset.</param>
        public int SetOffsetRelativeLimitStart(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStart, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the relative limit stop.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns> Returns the relative limit stop in dB of the currently selected offset.</returns>
        public int GetOffsetRelativeLimitStop(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStop, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the relative limit stop.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the relative limit stop in dB of the currently selected offset. </param>
        public int SetOffsetRelativeLimitStop(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemOffsetRelativeLimitStop, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets whether to use the span from the spectral mask.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns whether to use the span from the spectral mask.
        /// If you set this property to True, you cannot configure the span.
        /// Call the RFmxWLAN_CfgSemSpan method to configure the span.
        /// </returns>
        public int GetSpanAuto(string selectorString, out RFmxWlanMXSemSpanAuto value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemSpanAuto, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces a span-auto value.
                value = (RFmxWlanMXSemSpanAuto)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets whether to use the span from the spectral mask.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies whether to use the span from the spectral mask.
        /// If you set this property to True, you cannot configure the span.
        /// Call the RFmxWLAN_CfgSemSpan method to configure the span.
        /// </param>
        public int SetSpanAuto(string selectorString, RFmxWlanMXSemSpanAuto value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemSpanAuto, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the span.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns the span in Hz.
        /// If you set SEM.SpanAuto to True, you cannot configure this property.
        /// The measurement personality queries the span from the spectral mask.
        /// If you set SEM.SpanAuto to False, you must configure this property.
        /// The measurement personality uses the value set for this property as the span.
        /// </returns>
        public int GetSpan(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemSpan, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the span.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the span in Hz.
        /// If you set SEM.SpanAuto to True, you cannot configure this property.
        /// The measurement personality queries the span from the spectral mask.
        /// If you set SEM.SpanAuto to False, you must configure this property.
        /// The measurement personality uses the value set for this property as the span.
        /// </param>
        public int SetSpan(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemSpan, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets whether to use the sweep time from the spectral mask.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns whether to use the sweep time from the spectral mask.
        /// If you set this property to True, you cannot configure the sweep time.
        /// Call the RFmxWLAN_CfgSemSweepTime method to configure the sweep time.
        /// </returns>
        public int GetSweepTimeAuto(string selectorString, out RFmxWlanMXSemSweepTimeAuto value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemSweepTimeAuto, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces a sweep-time-auto value.
                value = (RFmxWlanMXSemSweepTimeAuto)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets whether to use the sweep time from the spectral mask.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies whether to use the sweep time from the spectral mask.
        /// If you set this property to True, you cannot configure the sweep time.
        /// Call the RFmxWLAN_CfgSemSweepTime method to configure the sweep time.
        /// </param>
        public int SetSweepTimeAuto(string selectorString, RFmxWlanMXSemSweepTimeAuto value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemSweepTimeAuto, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the sweep time interval.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns the sweep time interval in seconds.
        /// If you set SEM.SweepTimeAuto to True, you cannot configure this property.
        /// The measurement personality queries the sweep time from the spectral mask.
        /// If you set SEM.SweepTimeAuto to False, you must configure this property.
        /// The measurement personality uses the value set for this property as the sweep time.
        /// </returns>
        public int GetSweepTimeInterval(string selectorString, out double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetDouble(RFmxWlanMXPropertyId.SemSweepTimeInterval, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the sweep time interval.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the sweep time interval in seconds.
        /// If you set SEM.SweepTimeAuto to True, you cannot configure this property.
        /// The measurement personality queries the sweep time from the spectral mask.
        /// If you set SEM.SweepTimeAuto to False, you must configure this property.
        /// The measurement personality uses the value set for this property as the sweep time.
        /// </param>
        public int SetSweepTimeInterval(string selectorString, double value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetDouble(RFmxWlanMXPropertyId.SemSweepTimeInterval, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets whether to enable averaging for spectrum measurements.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns whether to enable averaging for spectrum measurements.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxWlanMXSemAveragingEnabled value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingEnabled, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces an averaging-enabled value.
                value = (RFmxWlanMXSemAveragingEnabled)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets whether to enable averaging for spectrum measurements.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies whether to enable averaging for spectrum measurements.</param>
        public int SetAveragingEnabled(string selectorString, RFmxWlanMXSemAveragingEnabled value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingEnabled, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the number of averages used to measure spectrum.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the number of averages used to measure spectrum.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingCount, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the number of averages used to measure spectrum.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the number of averages used to measure spectrum.</param>
        public int SetAveragingCount(string selectorString, int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is passed through unchecked, so zero or a negative count is reported,
                // if at all, only through the status.
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingCount, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the averaging type.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the averaging type used to measure spectrum.</returns>
        public int GetAveragingType(string selectorString, out RFmxWlanMXSemAveragingType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAveragingType, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces an averaging-type value.
                value = (RFmxWlanMXSemAveragingType)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the averaging type.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies the averaging type used to measure spectrum.</param>
        public int SetAveragingType(string selectorString, RFmxWlanMXSemAveragingType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAveragingType, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the amplitude correction method.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>
        /// Returns the amplitude correction method.
        /// Different methods are employed when scaling threshold values to the instrument's power levels.
        /// RF Attenuation - thresholds are calculated by adding the RF attenuation level to the scaled threshold value.
        /// Reference Level - thresholds are calculated by scaling the thresholds to the reference power level.
        /// This ensures that measurement thresholds always have 0 dB of headroom to trigger a failure.
        /// </returns>
        public int GetAmplitudeCorrectionType(string selectorString, out RFmxWlanMXSemAmplitudeCorrectionType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemAmplitudeCorrectionType, newSelectorString, out __value);
                // The cast does not check the range, so an unexpected stored integer still
                // produces an amplitude-correction value.
                value = (RFmxWlanMXSemAmplitudeCorrectionType)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the amplitude correction method.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the amplitude correction method.
        /// Different methods are employed when scaling threshold values to the instrument's power levels.
        /// RF Attenuation - thresholds are calculated by adding the RF attenuation level to the scaled threshold value.
        /// Reference Level - thresholds are calculated by scaling the thresholds to the reference power level.
        /// This ensures that measurement thresholds always have 0 dB of headroom to trigger a failure.
        /// </param>
        public int SetAmplitudeCorrectionType(string selectorString, RFmxWlanMXSemAmplitudeCorrectionType value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemAmplitudeCorrectionType, newSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets whether to enable all traces.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns> Returns whether to enable all traces.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetBool(RFmxWlanMXPropertyId.SemAllTracesEnabled, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets whether to enable all traces.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">Specifies whether to enable all traces.</param>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.SetBool(RFmxWlanMXPropertyId.SemAllTracesEnabled, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Gets the number of worker threads used to parallelize SEM measurements.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <returns>Returns the number of worker threads used to parallelize SEM measurements.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Properties.GetInt(RFmxWlanMXPropertyId.SemNumberOfAnalysisThreads, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Sets the number of worker threads used to parallelize SEM measurements.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="value">
        /// Specifies the number of worker threads used to parallelize SEM measurements.
        /// Set this property to zero to allow the measurement to automatically choose the number of threads.
        /// Set it to a value greater than zero to manually specify the number of threads.
        /// </param>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is passed through unchecked. Zero and negative numbers reach the
                // property store as given, and any rejection shows up only in the returned status.
                status = Session.Properties.SetInt(RFmxWlanMXPropertyId.SemNumberOfAnalysisThreads, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// <para>Configures spectral averaging.</para>
        /// <para>Refer to the Averaging topic in the RFmx WLAN User Manual for details about using averaging.</para>
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="averagingEnabled">Specifies whether to enable averaging to measure SEM.</param>
        /// <param name="averagingCount">Specifies the number of acquisitions the instrument uses to average the SEM measurement.</param>
        /// <param name="averagingType">
        /// <para>Specifies the type of averaging to be performed.</para>
        /// <para>Caution: Changes to this property affect the results of the average, max hold, and min hold of the measurement.</para>
        /// </param>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXSemAveragingEnabled averagingEnabled, int averagingCount, RFmxWlanMXSemAveragingType averagingType)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The three averaging settings go to the implementation in one call rather than as
                // three separate property writes. The two enums are passed as their underlying
                // integers.
                status = Session.Impl.SemConfigureAveraging(newSelectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// <para>Specifies the mask type for SEM measurements.</para>
        /// <para>Refer to the Spectral Emission Mask Measurement section in the RFmx WLAN User Manual for details about the standard mask type.</para>
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="maskType">Specifies the mask type used to define limits for the SEM measurement.</param>
        public int ConfigureMaskType(string selectorString, RFmxWlanMXSemMaskType maskType)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.SemConfigureMaskType(newSelectorString, (int)maskType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Configures the number of offsets.
        /// This method also creates the specified number of offsets below and above the carrier in the SEM trace.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="numberOfOffsets">Specifies the number of offsets to be configured for the SEM measurement.</param>
        public int ConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This goes through the session implementation rather than the property store,
                // which is the path the summary ties to creating the offsets.
                status = Session.Impl.SemConfigureNumberOfOffsets(newSelectorString, numberOfOffsets);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// <para>Configures the offset start frequency array, offset stop frequency array and offset sideband array.</para>
        /// <para>Refer to the Configuring SEM section in the RFmx WLAN User Manual for more information about SEM measurement.</para>
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="offsetStartFrequency">
        /// <para>Specifies the start frequency of the currently selected offset.</para>
        /// <para>If you set MaskType to Standard Mask, you can specify either a single value or an array of frequencies. Refer to the remarks for more information about setting the array of frequencies.</para>
        /// <para>If you set MaskType to Custom Mask, you can specify only a single value for each frequency.</para>
        /// </param>
        /// <param name="offsetStopFrequency">
        /// <para>Specifies the stop frequency of the currently selected offset.</para>
        /// <para>If you set MaskType to Standard Mask, you can specify either a single value or an array of frequencies. Refer to the remarks for more information about setting the array of frequencies.</para>
        /// <para>If you set MaskType to Custom Mask, you can specify only a single value for each frequency.</para>
        /// </param>
        /// <param name="offsetSideband">
        /// <para>Specifies which band of offsets to consider for the SEM measurement.</para>
        /// <para>If you set MaskType to Standard Mask, you can specify either a single value or an array of frequencies. Refer to the remarks for more information about setting the array of frequencies.</para>
        /// <para>If you set MaskType to Custom Mask, you can specify only a single value.</para>
        /// </param>
        public int ConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, RFmxWlanMXSemOffsetSideband[] offsetSideband)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The three arrays are checked for equal length before the selector is resolved,
                // and the shared length is passed on as the count. The native call then walks all
                // three arrays with one index, so a shorter array cannot be read past its end.
                int size = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "offsetStartFrequency", "offsetStopFrequency", "offsetSideband" }, new Array[] { offsetStartFrequency, offsetStopFrequency, offsetSideband });
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A null sideband array stays null rather than becoming an empty int array. The
                // size check has already seen the null, so the native call gets the same null it
                // would have got unconverted.
                int[] offsetSideband_ = null;
                if (offsetSideband != null)
                    offsetSideband_ = Array.ConvertAll(offsetSideband, value => (int)value);
                // The offsets are written as a group under one selector in a single call, rather
                // than one property at a time.
                status = Session.Impl.SemConfigureOffsetFrequencyArray(newSelectorString, offsetStartFrequency, offsetStopFrequency, offsetSideband_, size);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// <para>Specifies the relative limit start array and relative limit stop array in dBr when you set MaskType to Standard Mask. Refer to the remarks for more information about setting the array of relative limit start and relative limit stop.</para>
        /// <para>Refer to the Configuring SEM section in the RFmx WLAN User Manual for more information about SEM measurement.</para>
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="relativeLimitStart">
        /// Specifies the relative limit start of the currently selected offset.
        /// This parameter accepts either a single value or an array of relative limits. Refer to the remarks for more information about setting the array for relative limits.
        /// </param>
        /// <param name="relativeLimitStop">
        /// Specifies the relative limit stop of the currently selected offset.
        /// This parameter accepts either a single value or an array of relative limits. Refer to the remarks for more information about setting the array for relative limits.
        /// </param>
        public int ConfigureOffsetRelativeLimitArray(string selectorString, double[] relativeLimitStart, double[] relativeLimitStop)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The start and stop limits must be the same length, because element i of each
                // describes the same offset. The checked length is passed as the count.
                int size = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "relativeLimitStart", "relativeLimitStop" }, new Array[] { relativeLimitStart, relativeLimitStop });
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both limit arrays go through in one native call, so the start and stop values
                // for a given offset are applied together.
                status = Session.Impl.SemConfigureOffsetRelativeLimitArray(newSelectorString, relativeLimitStart, relativeLimitStop, size);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Configures the span.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="spanAuto">Specifies whether to use the span from the spectral mask.</param>
        /// <param name="span">Specifies the span in Hz.</param>
        public int ConfigureSpan(string selectorString, RFmxWlanMXSemSpanAuto spanAuto, double span)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The span-auto flag and the span are sent together. That lets a span be supplied
                // in the same call that turns the auto mode off.
                status = Session.Impl.SemConfigureSpan(newSelectorString, (int)spanAuto, span);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>
        /// Configures the sweep time.
        /// </summary>
        /// <param name="selectorString">Selects the name of the optional signal configuration.</param>
        /// <param name="sweepTimeAuto">Specifies whether to use the sweep time from the spectral mask.</param>
        /// <param name="sweepTimeInterval">Specifies the sweep time interval in seconds.</param>
        public int ConfigureSweepTime(string selectorString, RFmxWlanMXSemSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The sweep-time-auto flag and the interval are sent together, so the interval
                // arrives in the same call that turns the auto mode off.
                status = Session.Impl.SemConfigureSweepTime(newSelectorString, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        #endregion
    }
}
