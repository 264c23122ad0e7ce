namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Indicates the data modulation format of a received DSSS or HR/DSSS PPDU.</summary>
    public enum RFmxWlanMXDsssModAccDataModulationFormat
    {
        /// <summary>1 Mbps DSSS with DBPSK modulation.</summary>
        Dsss1Mbps = 0,

        /// <summary>2 Mbps DSSS with DQPSK modulation.</summary>
        Dsss2Mbps = 1,

        /// <summary>5.5 Mbps HR/DSSS with CCK modulation.</summary>
        Cck5_5Mbps = 2,

        /// <summary>11 Mbps HR/DSSS with CCK modulation.</summary>
        Cck11Mbps = 3,

        /// <summary>5.5 Mbps HR/DSSS with PBCC modulation.</summary>
        Pbcc5_5Mbps = 4,

        /// <summary>11 Mbps HR/DSSS with PBCC modulation.</summary>
        Pbcc11Mbps = 5
    }

    /// <summary>Indicates the status of the header CRC of a received DSSS PPDU.</summary>
    public enum RFmxWlanMXDsssModAccPayloadHeaderCrcStatus
    {
        /// <summary>The header CRC check failed.</summary>
        Fail = 0,

        /// <summary>The header CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Indicates the preamble type of a received DSSS or HR/DSSS PPDU.</summary>
    public enum RFmxWlanMXDsssModAccPreambleType
    {
        /// <summary>The PPDU uses the long PLCP preamble.</summary>
        Long = 0,

        /// <summary>The PPDU uses the short PLCP preamble.</summary>
        Short = 1
    }

    /// <summary>Indicates the status of the CRC of the PSDU in a received DSSS PPDU.</summary>
    public enum RFmxWlanMXDsssModAccPsduCrcStatus
    {
        /// <summary>The PSDU CRC check failed.</summary>
        Fail = 0,

        /// <summary>The PSDU CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Older name of RFmxWlanMXDsssModAccPsduCrcStatus, with the same members, used by the obsolete GetPsduCrcStatus overload.</summary>
    public enum RFmxWlanMXDsssModAccPsduCrcStaus
    {
        /// <summary>The PSDU CRC check failed.</summary>
        Fail = 0,

        /// <summary>The PSDU CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Indicates the guard interval of the received OFDM PPDU, as a fraction of the OFDM symbol duration.</summary>
    public enum RFmxWlanMXOfdmGuardIntervalType
    {
        /// <summary>The guard interval is 1/4 of the symbol duration.</summary>
        OneByFour = 0,

        /// <summary>The guard interval is 1/8 of the symbol duration.</summary>
        OneByEight = 1,

        /// <summary>The guard interval is 1/16 of the symbol duration.</summary>
        OneBySixteen = 2
    }

    /// <summary>Indicates the HE-LTF size of the received PPDU; obsolete, numbered like RFmxWlanMXOfdmLtfSize, which replaces it.</summary>
    public enum RFmxWlanMXOfdmHELtfSize
    {
        /// <summary>The LTF size is 1x.</summary>
        Ltf1x = 0,

        /// <summary>The LTF size is 2x.</summary>
        Ltf2x = 1,

        /// <summary>The LTF size is 4x.</summary>
        Ltf4x = 2
    }

    /// <summary>Indicates the LTF size of the received PPDU.</summary>
    public enum RFmxWlanMXOfdmLtfSize
    {
        /// <summary>The LTF size is 1x.</summary>
        Ltf1x = 0,

        /// <summary>The LTF size is 2x.</summary>
        Ltf2x = 1,

        /// <summary>The LTF size is 4x.</summary>
        Ltf4x = 2
    }

    /// <summary>Specifies whether the OFDMModAcc measurement acquires the length set by the Acquisition Length property or the entire waveform.</summary>
    public enum RFmxWlanMXOfdmModAccAcquisitionLengthMode
    {
        /// <summary>The measurement acquires the length specified by the Acquisition Length property.</summary>
        Manual = 0,

        /// <summary>The measurement acquires the entire array of waveform samples.</summary>
        Auto = 1
    }

    /// <summary>Specifies whether to enable amplitude tracking.</summary>
    public enum RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled
    {
        /// <summary>Amplitude tracking is disabled.</summary>
        False = 0,

        /// <summary>Amplitude tracking is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable peak excursion optimization that allows ADC clipping of the input signal.</summary>
    public enum RFmxWlanMXOfdmModAccAutoLevelAllowOverflow
    {
        /// <summary>Input signal clipping is not allowed.</summary>
        False = 0,

        /// <summary>Input signal clipping is allowed.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable averaging for OFDMModAcc measurements.</summary>
    public enum RFmxWlanMXOfdmModAccAveragingEnabled
    {
        /// <summary>Averaging is disabled.</summary>
        False = 0,

        /// <summary>Averaging is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies the type of averaging to use when multiple averages are taken.</summary>
    public enum RFmxWlanMXOfdmModAccAveragingType
    {
        /// <summary>The measurement averages the results as RMS (scalar) values.</summary>
        Rms = 0,

        /// <summary>The measurement averages the traces as complex (vector) values.</summary>
        Vector = 1
    }

    /// <summary>Specifies whether to detect packets with constant power at the start of the acquired waveform before synchronization.</summary>
    public enum RFmxWlanMXOfdmModAccBurstStartDetectionEnabled
    {
        /// <summary>Burst start detection is disabled.</summary>
        False = 0,

        /// <summary>Burst start detection is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates whether the calibration data is valid after the Noise Calibrate function is called.</summary>
    public enum RFmxWlanMXOfdmModAccCalibrationDataValid
    {
        /// <summary>The calibration data is not valid.</summary>
        False = 0,

        /// <summary>The calibration data is valid.</summary>
        True = 1
    }

    /// <summary>Specifies the method of interpolation across OFDM symbols while estimating the channel response.</summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationInterpolationType
    {
        /// <summary>The channel response is not interpolated across OFDM symbols.</summary>
        None = 0,

        /// <summary>The channel response is interpolated linearly across OFDM symbols.</summary>
        Linear = 1
    }

    /// <summary>Specifies whether to use the L-LTF subcarriers during channel estimation.</summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled
    {
        /// <summary>Use of the L-LTF for channel estimation is disabled.</summary>
        False = 0,

        /// <summary>Use of the L-LTF for channel estimation is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable 3-D interpolation across OFDM symbols; obsolete, stored as the interpolation type.</summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled
    {
        /// <summary>3-D interpolation is disabled; same number as interpolation type None.</summary>
        False = 0,

        /// <summary>3-D interpolation is enabled; same number as interpolation type Linear.</summary>
        True = 1
    }

    /// <summary>Specifies the method used to estimate the channel response.</summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationType
    {
        /// <summary>The channel response is estimated by least squares.</summary>
        LeastSquares = 0,

        /// <summary>The channel response is estimated by minimum mean square error, using the relative delay spread.</summary>
        Mmse = 1
    }

    /// <summary>Specifies whether to use the channel matrix power for normalization during IQ imbalance computation.</summary>
    public enum RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled
    {
        /// <summary>Channel matrix power normalization is disabled.</summary>
        False = 0,

        /// <summary>Channel matrix power normalization is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to demodulate the combined signal, after frequency error and IQ impairment compensation.</summary>
    public enum RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled
    {
        /// <summary>Combined signal demodulation is disabled.</summary>
        False = 0,

        /// <summary>Combined signal demodulation is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether the carrier and symbol clocks come from a common clock source.</summary>
    public enum RFmxWlanMXOfdmModAccCommonClockSourceEnabled
    {
        /// <summary>Common clock source is disabled.</summary>
        False = 0,

        /// <summary>Common clock source is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to return the I/Q value of each subcarrier of the OFDMModAcc measurement.</summary>
    public enum RFmxWlanMXOfdmModAccConstellationTracesEnabled
    {
        /// <summary>Constellation traces is disabled.</summary>
        False = 0,

        /// <summary>Constellation traces is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to decode and descramble the data to return the scrambler seed and compute bit errors and BER.</summary>
    public enum RFmxWlanMXOfdmModAccDataDecodingEnabled
    {
        /// <summary>Data decoding is disabled.</summary>
        False = 0,

        /// <summary>Data decoding is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates whether dual carrier modulation (DCM) is used in the received PPDU.</summary>
    public enum RFmxWlanMXOfdmModAccDcmEnabled
    {
        /// <summary>DCM is not used.</summary>
        False = 0,

        /// <summary>DCM is used.</summary>
        True = 1
    }

    /// <summary>Indicates the status of the CRC of the EHT-SIG field.</summary>
    public enum RFmxWlanMXOfdmModAccEhtSigCrcStatus
    {
        /// <summary>The EHT-SIG CRC check failed.</summary>
        Fail = 0,

        /// <summary>The EHT-SIG CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies whether data symbols are processed or ignored for EVM computation in EVM only mode.</summary>
    public enum RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode
    {
        /// <summary>Data symbols are processed for EVM computation.</summary>
        Processed = 0,

        /// <summary>Data symbols are ignored for EVM computation.</summary>
        Ignored = 1
    }

    /// <summary>Specifies whether EVM results are expressed as a percentage or in dB.</summary>
    public enum RFmxWlanMXOfdmModAccEvmUnit
    {
        /// <summary>EVM results are expressed as a percentage.</summary>
        Percentage = 0,

        /// <summary>EVM results are expressed in dB.</summary>
        dB = 1
    }

    /// <summary>Indicates the forward error correction (FEC) coding of the received PPDU.</summary>
    public enum RFmxWlanMXOfdmModAccFecCodingType
    {
        /// <summary>Binary convolutional coding (BCC).</summary>
        Bcc = 0,

        /// <summary>Low-density parity-check (LDPC) coding.</summary>
        Ldpc = 1
    }

    /// <summary>Specifies the method used to estimate the frequency error.</summary>
    public enum RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod
    {
        /// <summary>The frequency error is estimated from the preamble.</summary>
        Preamble = 0,

        /// <summary>The frequency error is estimated from the preamble and the pilot subcarriers.</summary>
        PreambleAndPilots = 1,

        /// <summary>The frequency error is estimated from the preamble, the pilot subcarriers and the data subcarriers.</summary>
        PreamblePilotsAndData = 2
    }

    /// <summary>Specifies whether to correct the IQ gain imbalance of the received packet.</summary>
    public enum RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled
    {
        /// <summary>IQ gain imbalance correction is disabled.</summary>
        False = 0,

        /// <summary>IQ gain imbalance correction is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to estimate the in-band distortion due to IQ impairments.</summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled
    {
        /// <summary>IQ impairments estimation is disabled.</summary>
        False = 0,

        /// <summary>IQ impairments estimation is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies the model used to estimate the IQ imbalance.</summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsModel
    {
        /// <summary>The IQ impairments are modelled at the transmitter, before the channel.</summary>
        Tx = 0,

        /// <summary>The IQ impairments are modelled at the receiver, after the channel.</summary>
        Rx = 1
    }

    /// <summary>Specifies whether IQ impairments are compensated per subcarrier or on average.</summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled
    {
        /// <summary>IQ impairments are compensated on average over all subcarriers.</summary>
        False = 0,

        /// <summary>IQ impairments are compensated per subcarrier.</summary>
        True = 1
    }

    /// <summary>Specifies whether to correct the IQ quadrature error of the received packet.</summary>
    public enum RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled
    {
        /// <summary>IQ quadrature error correction is disabled.</summary>
        False = 0,

        /// <summary>IQ quadrature error correction is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to correct the IQ timing skew of the received packet.</summary>
    public enum RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled
    {
        /// <summary>IQ timing skew correction is disabled.</summary>
        False = 0,

        /// <summary>IQ timing skew correction is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates the status of the parity check of the L-SIG field.</summary>
    public enum RFmxWlanMXOfdmModAccLSigParityCheckStatus
    {
        /// <summary>The L-SIG parity check failed.</summary>
        Fail = 0,

        /// <summary>The L-SIG parity check passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies whether OFDMModAcc measurements run in EVM only mode or in Modulation Accuracy mode.</summary>
    public enum RFmxWlanMXOfdmModAccMeasurementMode
    {
        /// <summary>The measurement runs in EVM only mode.</summary>
        EvmOnly = 0,

        /// <summary>The measurement runs in Modulation Accuracy mode.</summary>
        ModulationAccuracy = 1
    }

    /// <summary>Indicates whether receive noise power compensation was applied to the results.</summary>
    public enum RFmxWlanMXOfdmModAccNoiseCompensationApplied
    {
        /// <summary>Noise compensation was not applied.</summary>
        False = 0,

        /// <summary>Noise compensation was applied.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable receive noise power compensation.</summary>
    public enum RFmxWlanMXOfdmModAccNoiseCompensationEnabled
    {
        /// <summary>Noise compensation is disabled.</summary>
        False = 0,

        /// <summary>Noise compensation is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to check the input power for receive noise power compensation.</summary>
    public enum RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled
    {
        /// <summary>The input power check is disabled.</summary>
        False = 0,

        /// <summary>The input power check is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to optimize the dynamic range of the input signal for EVM.</summary>
    public enum RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled
    {
        /// <summary>Dynamic range optimization is disabled.</summary>
        False = 0,

        /// <summary>Dynamic range optimization is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates phase rotation coefficient 1 detected in the received PPDU.</summary>
    public enum RFmxWlanMXOfdmModAccPhaseRotationCoefficient1
    {
        /// <summary>The coefficient is +1.</summary>
        Plus1 = 0,

        /// <summary>The coefficient is -1.</summary>
        Minus1 = 1
    }

    /// <summary>Indicates phase rotation coefficient 2 detected in the received PPDU.</summary>
    public enum RFmxWlanMXOfdmModAccPhaseRotationCoefficient2
    {
        /// <summary>The coefficient is +1.</summary>
        Plus1 = 0,

        /// <summary>The coefficient is -1.</summary>
        Minus1 = 1
    }

    /// <summary>Indicates phase rotation coefficient 3 detected in the received PPDU.</summary>
    public enum RFmxWlanMXOfdmModAccPhaseRotationCoefficient3
    {
        /// <summary>The coefficient is +1.</summary>
        Plus1 = 0,

        /// <summary>The coefficient is -1.</summary>
        Minus1 = 1
    }

    /// <summary>Specifies whether to enable phase tracking.</summary>
    public enum RFmxWlanMXOfdmModAccPhaseTrackingEnabled
    {
        /// <summary>Phase tracking is disabled.</summary>
        False = 0,

        /// <summary>Phase tracking is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable the power measurement required for channel matrix computation.</summary>
    public enum RFmxWlanMXOfdmModAccPowerMeasurementEnabled
    {
        /// <summary>Power measurement is disabled.</summary>
        False = 0,

        /// <summary>Power measurement is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates the status of the CRC of the PSDU.</summary>
    public enum RFmxWlanMXOfdmModAccPsduCrcStatus
    {
        /// <summary>The PSDU CRC check failed.</summary>
        Fail = 0,

        /// <summary>The PSDU CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Indicates the status of the CRC of the SIG-B field.</summary>
    public enum RFmxWlanMXOfdmModAccSigBCrcStatus
    {
        /// <summary>The SIG-B CRC check failed.</summary>
        Fail = 0,

        /// <summary>The SIG-B CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Indicates the status of the CRC of the SIG field.</summary>
    public enum RFmxWlanMXOfdmModAccSigCrcStatus
    {
        /// <summary>The SIG CRC check failed.</summary>
        Fail = 0,

        /// <summary>The SIG CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies whether to invert the spectrum of the received signal.</summary>
    public enum RFmxWlanMXOfdmModAccSpectrumInverted
    {
        /// <summary>The spectrum is not inverted.</summary>
        False = 0,

        /// <summary>The spectrum is inverted.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable symbol clock error correction.</summary>
    public enum RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled
    {
        /// <summary>Symbol clock error correction is disabled.</summary>
        False = 0,

        /// <summary>Symbol clock error correction is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates the status of the CRC of the U-SIG field.</summary>
    public enum RFmxWlanMXOfdmModAccUSigCrcStatus
    {
        /// <summary>The U-SIG CRC check failed.</summary>
        Fail = 0,

        /// <summary>The U-SIG CRC check passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies whether the unused tone error mask follows the 802.11 specification or IEEE P802.11ac 9.8.4.4.</summary>
    public enum RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference
    {
        /// <summary>The mask follows the 802.11 specification.</summary>
        Ieee802_11 = 0,

        /// <summary>The mask follows IEEE P802.11ac 9.8.4.4.</summary>
        IeeeP802_11ac = 1
    }

    /// <summary>Specifies whether to enable the phase alignment correction required for vector averaging of single-carrier traces.</summary>
    public enum RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled
    {
        /// <summary>Phase alignment correction is disabled.</summary>
        False = 0,

        /// <summary>Phase alignment correction is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies whether to enable the time alignment correction required for vector averaging of single-carrier traces.</summary>
    public enum RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled
    {
        /// <summary>Time alignment correction is disabled.</summary>
        False = 0,

        /// <summary>Time alignment correction is enabled.</summary>
        True = 1
    }

    /// <summary>Indicates the PPDU format of the received OFDM packet.</summary>
    public enum RFmxWlanMXOfdmPpduType
    {
        /// <summary>Non-HT PPDU (802.11a/g).</summary>
        NonHt = 0,

        /// <summary>HT mixed format PPDU (802.11n).</summary>
        HtMixed = 1,

        /// <summary>VHT PPDU (802.11ac).</summary>
        Vht = 2,

        /// <summary>HE single-user PPDU (802.11ax).</summary>
        HESu = 3,

        /// <summary>HE extended range single-user PPDU (802.11ax).</summary>
        HEExtendedRangeSu = 4,

        /// <summary>HE multi-user PPDU (802.11ax).</summary>
        HEMu = 5,

        /// <summary>HE trigger-based PPDU (802.11ax).</summary>
        HETriggerBased = 6,

        /// <summary>EHT multi-user PPDU (802.11be).</summary>
        EhtMu = 7,

        /// <summary>EHT trigger-based PPDU (802.11be).</summary>
        EhtTriggerBased = 8
    }

    /// <summary>Specifies the method used to scale the SEM threshold values to the instrument's power levels.</summary>
    public enum RFmxWlanMXSemAmplitudeCorrectionType
    {
        /// <summary>Thresholds are calculated by adding the RF attenuation level to the scaled threshold value.</summary>
        RFAttenuation = 0,

        /// <summary>Thresholds are calculated by scaling them to the reference power level.</summary>
        ReferenceLevel = 1
    }

    /// <summary>Specifies whether to enable averaging for the SEM measurement.</summary>
    public enum RFmxWlanMXSemAveragingEnabled
    {
        /// <summary>Averaging is disabled.</summary>
        False = 0,

        /// <summary>Averaging is enabled.</summary>
        True = 1
    }

    /// <summary>Specifies the type of averaging used to measure the spectrum.</summary>
    public enum RFmxWlanMXSemAveragingType
    {
        /// <summary>The spectra are averaged as RMS power values.</summary>
        Rms = 0,

        /// <summary>Each bin keeps the maximum over the acquisitions.</summary>
        MaxHold = 1,

        /// <summary>Each bin keeps the minimum over the acquisitions.</summary>
        MinHold = 2
    }

    /// <summary>Indicates the measurement status of a lower (negative) offset.</summary>
    public enum RFmxWlanMXSemLowerOffsetMeasurementStatus
    {
        /// <summary>The lower offset measurement failed.</summary>
        Fail = 0,

        /// <summary>The lower offset measurement passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies the mask type used to define the limits of the SEM measurement.</summary>
    public enum RFmxWlanMXSemMaskType
    {
        /// <summary>The mask is the standard mask for the configured standard and channel bandwidth.</summary>
        Standard = 0,

        /// <summary>The mask is defined by the configured offset frequencies and relative limits.</summary>
        Custom = 1
    }

    /// <summary>Indicates the overall SEM measurement status.</summary>
    public enum RFmxWlanMXSemMeasurementStatus
    {
        /// <summary>The SEM measurement failed.</summary>
        Fail = 0,

        /// <summary>The SEM measurement passed.</summary>
        Pass = 1
    }

    /// <summary>Specifies which band of offsets to consider for the SEM measurement.</summary>
    public enum RFmxWlanMXSemOffsetSideband
    {
        /// <summary>Only the lower (negative) offsets are measured.</summary>
        Negative = 0,

        /// <summary>Only the upper (positive) offsets are measured.</summary>
        Positive = 1,

        /// <summary>Both the lower and the upper offsets are measured.</summary>
        Both = 2
    }

    /// <summary>Specifies whether to use the span from the spectral mask.</summary>
    public enum RFmxWlanMXSemSpanAuto
    {
        /// <summary>The span is the configured Span value.</summary>
        False = 0,

        /// <summary>The span is taken from the spectral mask.</summary>
        True = 1
    }

    /// <summary>Specifies whether to use the sweep time from the spectral mask.</summary>
    public enum RFmxWlanMXSemSweepTimeAuto
    {
        /// <summary>The sweep time is the configured sweep time interval.</summary>
        False = 0,

        /// <summary>The sweep time is taken from the spectral mask.</summary>
        True = 1
    }

    /// <summary>Indicates the measurement status of an upper (positive) offset.</summary>
    public enum RFmxWlanMXSemUpperOffsetMeasurementStatus
    {
        /// <summary>The upper offset measurement failed.</summary>
        Fail = 0,

        /// <summary>The upper offset measurement passed.</summary>
        Pass = 1
    }
}
