using System;
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to configure the DSSS modulation accuracy measurement.</summary>
    public sealed class RFmxWlanMXDsssModAccConfiguration : RFmxWlanMXSubObject
    {
        internal RFmxWlanMXDsssModAccConfiguration(RFmxWlanMX session) : base(session)
        {
        }

        /// <summary>
        /// Configures the acquisition length mode and, in manual mode, the acquisition length in
        /// seconds, in one call.
        /// </summary>
        public int ConfigureAcquisitionLength(string selectorString, RFmxWlanMXDsssModAccAcquisitionLengthMode acquisitionLengthMode, double acquisitionLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigureAcquisitionLength(selectorString, (int)acquisitionLengthMode, acquisitionLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the averaging that is done over multiple measurement intervals; averagingCount
        /// is used only when averaging is enabled.
        /// </summary>
        public int ConfigureAveraging(string selectorString, RFmxWlanMXDsssModAccAveragingEnabled averagingEnabled, int averagingCount)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigureAveraging(selectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures whether the EVM results are reported as a percentage or in dB.</summary>
        public int ConfigureEvmUnit(string selectorString, RFmxWlanMXDsssModAccEvmUnit evmUnit)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigureEvmUnit(selectorString, (int)evmUnit);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the amount of the input signal used for the measurement: the measurement offset
        /// and the maximum measurement length, in one call.
        /// </summary>
        public int ConfigureMeasurementLength(string selectorString, int measurementOffset, int maximumMeasurementLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigureMeasurementLength(selectorString, measurementOffset, maximumMeasurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the start and stop times, in seconds, of the custom gates of the power
        /// measurement; element i of each array describes gate i, so the arrays must have the same length.
        /// </summary>
        public int ConfigurePowerMeasurementCustomGateArray(string selectorString, double[] startTime, double[] stopTime)
        {
            int status = 0;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int size = RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "startTime", "stopTime" }, new Array[] { startTime, stopTime });
                string newSelectorString;
                newSelectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                status = Session.Impl.DsssModAccConfigurePowerMeasurementCustomGateArray(newSelectorString, startTime, stopTime, size);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Configures whether the power measurement over the custom gates is performed.</summary>
        public int ConfigurePowerMeasurementEnabled(string selectorString, RFmxWlanMXDsssModAccPowerMeasurementEnabled powerMeasurementEnabled)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigurePowerMeasurementEnabled(selectorString, (int)powerMeasurementEnabled);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the number of custom gates of the power measurement.</summary>
        public int ConfigurePowerMeasurementNumberOfCustomGates(string selectorString, int numberOfCustomGates)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                selectorString = RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                return Session.Impl.DsssModAccConfigurePowerMeasurementNumberOfCustomGates(selectorString, numberOfCustomGates);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
