using System;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Selects the measurements to perform; values may be combined.</summary>
    [Flags]
    public enum RFmxWlanMXMeasurementTypes
    {
        /// <summary>The TXP (transmit power) measurement.</summary>
        Txp = 1,

        /// <summary>The DSSS modulation accuracy measurement.</summary>
        DsssModAcc = 2,

        /// <summary>The OFDM modulation accuracy measurement.</summary>
        OfdmModAcc = 4,

        /// <summary>The spectral emission mask measurement.</summary>
        Sem = 8,

        /// <summary>The power ramp measurement.</summary>
        PowerRamp = 16
    }

    /// <summary>Specifies the WLAN band whose channels GetChannelList returns.</summary>
    public enum RFmxWlanMXBand
    {
        /// <summary>The 2.4 GHz band.</summary>
        Band2_4GHz = 0,

        /// <summary>The 5 GHz band.</summary>
        Band5GHz = 1,

        /// <summary>The 6 GHz band.</summary>
        Band6GHz = 2
    }

    /// <summary>Specifies the 802.11 standard of the signal.</summary>
    public enum RFmxWlanMXStandard
    {
        /// <summary>IEEE 802.11a/g (OFDM).</summary>
        Standard802_11ag = 0,

        /// <summary>IEEE 802.11b (DSSS and HR/DSSS).</summary>
        Standard802_11b = 1,

        /// <summary>IEEE 802.11j (OFDM).</summary>
        Standard802_11j = 2,

        /// <summary>IEEE 802.11p (OFDM).</summary>
        Standard802_11p = 3,

        /// <summary>IEEE 802.11n (HT).</summary>
        Standard802_11n = 4,

        /// <summary>IEEE 802.11ac (VHT).</summary>
        Standard802_11ac = 5,

        /// <summary>IEEE 802.11ax (HE).</summary>
        Standard802_11ax = 6,

        /// <summary>IEEE 802.11be (EHT).</summary>
        Standard802_11be = 7
    }

    /// <summary>Specifies the units of the reference level.</summary>
    public enum RFmxWlanMXReferenceLevelUnits
    {
        /// <summary>The reference level is in dBm.</summary>
        dBm = 0,

        /// <summary>The reference level is in dBmV.</summary>
        dBmV = 1,

        /// <summary>The reference level is in dBuV.</summary>
        dBuV = 2,

        /// <summary>The reference level is in dBW.</summary>
        dBW = 3
    }

    /// <summary>Specifies the active edge of the digital edge trigger.</summary>
    public enum RFmxWlanMXDigitalEdgeTriggerEdge
    {
        /// <summary>The trigger asserts on the rising edge of the signal.</summary>
        RisingEdge = 0,

        /// <summary>The trigger asserts on the falling edge of the signal.</summary>
        FallingEdge = 1
    }

    /// <summary>Specifies the slope of the IQ power edge trigger.</summary>
    public enum RFmxWlanMXIQPowerEdgeTriggerSlope
    {
        /// <summary>The trigger asserts when the signal power rises past the level.</summary>
        RisingSlope = 0,

        /// <summary>The trigger asserts when the signal power falls past the level.</summary>
        FallingSlope = 1
    }

    /// <summary>Specifies whether the trigger minimum quiet time is set manually or automatically.</summary>
    public enum RFmxWlanMXTriggerMinimumQuietTimeMode
    {
        /// <summary>The minimum quiet time is the configured duration.</summary>
        Manual = 0,

        /// <summary>The minimum quiet time is computed automatically.</summary>
        Auto = 1
    }

    /// <summary>Specifies how the IQ power edge trigger level is interpreted.</summary>
    public enum RFmxWlanMXIQPowerEdgeTriggerLevelType
    {
        /// <summary>The level is relative to the reference level, in dB.</summary>
        Relative = 0,

        /// <summary>The level is an absolute power, in dBm.</summary>
        Absolute = 1
    }

    /// <summary>Specifies whether to enable averaging for the TXP measurement.</summary>
    public enum RFmxWlanMXTxpAveragingEnabled
    {
        /// <summary>Averaging is disabled.</summary>
        False = 0,

        /// <summary>Averaging is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether the TXP measurement detects bursts and measures only within them.</summary>
    public enum RFmxWlanMXTxpBurstDetectionEnabled
    {
        /// <summary>Burst detection is disabled.</summary>
        False = 0,

        /// <summary>Burst detection is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether the DSSSModAcc measurement acquires the length set by the Acquisition Length property or the entire waveform.</summary>
    public enum RFmxWlanMXDsssModAccAcquisitionLengthMode
    {
        /// <summary>The measurement acquires the length specified by the Acquisition Length property.</summary>
        Manual = 0,

        /// <summary>The measurement acquires the entire array of waveform samples.</summary>
        Auto = 1
    }

    /// <summary>Specifies whether to enable averaging for the DSSSModAcc measurement.</summary>
    public enum RFmxWlanMXDsssModAccAveragingEnabled
    {
        /// <summary>Averaging is disabled.</summary>
        False = 0,

        /// <summary>Averaging is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether DSSSModAcc EVM results are expressed as a percentage or in dB.</summary>
    public enum RFmxWlanMXDsssModAccEvmUnit
    {
        /// <summary>EVM results are expressed as a percentage.</summary>
        Percentage = 0,

        /// <summary>EVM results are expressed in dB.</summary>
        dB = 1
    }

    /// <summary>Specifies whether to enable the DSSSModAcc power measurement over the custom gates.</summary>
    public enum RFmxWlanMXDsssModAccPowerMeasurementEnabled
    {
        /// <summary>Power measurement is disabled.</summary>
        False = 0,

        /// <summary>Power measurement is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable averaging for the PowerRamp measurement.</summary>
    public enum RFmxWlanMXPowerRampAveragingEnabled
    {
        /// <summary>Averaging is disabled.</summary>
        False = 0,

        /// <summary>Averaging is enabled.</summary>
        True = 1
    }
}
