using System;
using System.Collections.Generic;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.WlanGrpc.Internal;

namespace NationalInstruments.RFmx.WlanMX.Internal
{

    /// <summary>
    /// Represents a multi-instrument session to RFmx WLAN. It removes the need for direct interop calls for RFmx WLAN instrument.
    /// </summary>
    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable, IGrpcConnectionObserver
    {
        /// <summary>
        /// This method invalidates the Results or Traces that were previously computed, avoiding the reading of stale values. 
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="attributeIdentifier">
        /// Passes unique identifier of trace to be cached. 
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int ResetAttribute(string selectorString, RFmxWlanMXPropertyId attributeIdentifier)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.ResetAttribute(_grpcSessionInfo, selectorString, (int)attributeIdentifier));
        }


        /// <summary>
        /// This method selects an expected level for the path on which the instrument acquires the RF signal.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="measurementInterval">
        /// Specifies the interval, in seconds, over which the instrument measures the signal to determine its power.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int AutoLevel(string selectorString, double measurementInterval)
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.AutoLevel(_grpcSessionInfo, selectorString, measurementInterval));
        }


        /// <summary>
        /// This method deletes the noise calibration database except the factory noise calibration database file.
        /// </summary>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int OfdmModAccClearNoiseCalibrationDatabase()
        {
            return TestForError(() => RFmxWlanMXGrpcMethods.OfdmModAccClearNoiseCalibrationDatabase(_grpcSessionInfo));
        }

        /// <summary>
        /// This method analyzes a list of IQ waveforms and creates a list of named results containing scalar measurements. The order of the results in the IQ waveforms parameter must match the order of the waveforms returned by the **fetchWaveform** method. Refer to the measurement topic for results it computes and the order in which the results are added to the list of named results.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="resultName">
        /// Passes a comma-separated list of result name(s)
        /// </param>
        /// <param name="iq">
        /// Passes a list of IQ waveforms to be analyzed.
        /// </param>
        /// <param name="reset">
        /// Indicates whether you want to reset the values of the acquisition, measurement and result before performing the signal acquisition or measurement.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>        
        [System.Security.SecurityCritical] // auto-generated
        public int AnalyzeNWaveformsIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> [] iq, bool reset)
        {           
            // Each waveform's start offset and sample interval go into x0 and dx at the same index
            // as its sample count in iqSize, and the samples of all waveforms are packed end to
            // end into one flat buffer. The service can only split that buffer back into waveforms
            // by walking iqSize in order, so all four arrays must stay in the same order.
            double[] x0 = null;
            double[] dx = null;
            int[] iqSize = null;
            ComplexSingle[] complexWaveformData = null;
            int index = 0;
            int arraySize=  0;

            // A null or empty array leaves every buffer null and arraySize zero, and the call is
            // still sent. What the service makes of an empty request is decided on its side.
            if (iq != null && iq.Length > 0)
            {                
                arraySize = iq.Length;
                x0 = new double[arraySize];
                dx = new double[arraySize];
                iqSize = new int[arraySize];
                // The buffer starts empty instead of null so that its Length can be read as the
                // write offset on the first pass.
                complexWaveformData = new ComplexSingle[0];

                for (int cnt = 0; cnt < arraySize; cnt++)
                {
                    x0[cnt] = iq[cnt].PrecisionTiming.TimeOffset.TotalSeconds;
                    dx[cnt] = iq[cnt].PrecisionTiming.SampleInterval.TotalSeconds;
                    iqSize[cnt] = iq[cnt].SampleCount;

                    // The current length, read before the resize, is where this waveform's samples
                    // begin. For two waveforms of 100 and 50 samples, the first is copied at
                    // offset 0 and the second at offset 100, giving 150 samples in all.
                    index = complexWaveformData.Length;
                    // Each resize copies everything gathered so far, so the packing work grows
                    // with the square of the number of waveforms. Summing the sample counts first
                    // and allocating once would avoid that.
                    System.Array.Resize(ref complexWaveformData, complexWaveformData.Length + iqSize[cnt]);
                    // This relies on GetRawData holding exactly SampleCount elements. A longer
                    // array would overflow the space just added and throw.
                    iq[cnt].GetRawData().CopyTo(complexWaveformData, index);                    
                }                
            }            

            // The boolean reset is sent as 1 or 0 because the call takes it as an integer.
            return TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeNWaveformsIQ(_grpcSessionInfo, selectorString, resultName, x0, dx, complexWaveformData, iqSize, arraySize, Convert.ToInt32(reset)));
        }


        /// <summary>
        /// This method analyzes a list of spectra and creates a list of named results containing scalar measurements. The order of the results in the spectra parameter must match the order of the waveforms returned by the **fetchWaveform** method. Refer to the measurement topic for results it computes and the order in which the results are added to the list of named results.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="resultName">
        /// Passes a comma-separated list of result name(s).
        /// </param>
        /// <param name="spectrum">
        /// Specifies the list of spectrum waveforms to be analyzed.
        /// </param>
        /// <param name="reset">
        /// Indicates whether you want to reset the values of the acquisition, measurement and result before performing the signal acquisition or measurement.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int AnalyzeNWaveformsSpectrum(string selectorString, string resultName, Spectrum<float>[] spectrum, bool reset)
        {
            // This packs the spectra the same way the IQ overload packs waveforms. Here x0 and dx
            // hold start frequency and frequency increment instead of time values, and all four
            // arrays share one index per spectrum.
            double[] x0 = null;
            double[] dx = null;
            int[] spectrumSize = null;
            float[] spectrumData = null;
            int index = 0;
            int arraySize = 0;

            // A null or empty spectrum array is forwarded with null buffers and a count of zero.
            if (spectrum != null && spectrum.Length > 0)
            {   
                arraySize = spectrum.Length;
                x0 = new double[arraySize];
                dx = new double[arraySize];
                spectrumSize = new int[arraySize];
                spectrumData = new float[0];

                for (int cnt = 0; cnt < arraySize; cnt++)
                {
                    x0[cnt] = spectrum[cnt].StartFrequency;
                    dx[cnt] = spectrum[cnt].FrequencyIncrement;
                    spectrumSize[cnt] = spectrum[cnt].SampleCount;

                    // The write offset is the length before the resize. For spectra of 64 and 32
                    // points, the second one lands at offset 64.
                    index = spectrumData.Length;
                    System.Array.Resize(ref spectrumData, spectrumData.Length + spectrumSize[cnt]);
                    // GetData must return exactly SampleCount values, or the copy will not match
                    // the space that was just reserved.
                    spectrum[cnt].GetData().CopyTo(spectrumData, index);                                       
                }
            }

            return TestForError(() => RFmxWlanMXGrpcMethods.AnalyzeNWaveformsSpectrum(_grpcSessionInfo, selectorString, resultName, x0, dx, spectrumData, spectrumSize,arraySize, Convert.ToInt32(reset)));
        }

        /// <summary>
        /// This method gets the channel list for the specified WLAN Band
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client. </param>
        /// <param name="wlanBand">
        /// Specifies the WLAN Band. 
        /// </param>
        /// <param name="centerFrequencies">
        /// Returns the list of center frequencies corresponding to the specified band.
        /// </param>
        /// <param name="channelBandwidths">
        /// Returns the list of channel bandwidths corresponding to the specified band.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int GetChannelList(string selectorString, int wlanBand, ref double[] centerFrequencies, ref double[] channelBandwidths)
        {            
            double[] centerFrequenciesTemp = null;
            double[] channelBandwidthsTemp = null;
            int actualArraySize = 0;

            // The results are first received into locals so that the caller's arrays are replaced
            // only when the call succeeds.
            int errorStatus = TestForError(() => RFmxWlanMXGrpcMethods.GetChannelList(_grpcSessionInfo, selectorString, wlanBand,
                ref centerFrequenciesTemp, ref channelBandwidthsTemp, out actualArraySize));

            // When the status is negative, the ref arguments keep whatever the caller passed in.
            // actualArraySize is received but not used after the call.
            if (errorStatus >= 0)
            {
                centerFrequencies = centerFrequenciesTemp;
                channelBandwidths = channelBandwidthsTemp;
            }

            return errorStatus;
        }

        /// <summary>
        /// This method configures the ports of DUT on which the analysis signal is transmitted.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="selectedPorts">
        /// Array of the ports on which to transmit the analysis waveform. By default, you can use only one port for transmission for Microsoft Windows-based operating systems and real-time operating systems. If you are using OFDMA transmission MIMO channel models in RFmx SigGen, you can set this attribute to "all" to use all the ports on the DUT.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int ConfigureSelectedPortsMultiple(string selectorString, string[] selectedPorts)
        {
            // A null port array is passed on as a null string rather than an empty one.
            // String.Join turns an empty array into an empty string.
            string commaSeparatedSelectedPorts = null;
            if (selectedPorts != null)
            {
                // The array is joined into one comma-separated string. For example,
                // {"port0","port1"} becomes "port0,port1".
                commaSeparatedSelectedPorts = String.Join(",", selectedPorts);
            }
            return TestForError(() => RFmxWlanMXGrpcMethods.ConfigureSelectedPortsMultiple(_grpcSessionInfo, selectorString, commaSeparatedSelectedPorts));
        }

        /// <summary>
        /// This method validates the Calibration Data.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="calibrationDataValid">
        /// Indicates if the data in the calibration data of current instrument session is valid.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int OfdmModAccValidateCalibrationData(string selectorString, out RFmxWlanMXOfdmModAccCalibrationDataValid calibrationDataValid)
        {
            int calibrationDataValidTemp = 0;

            int errorStatus = TestForError(() => RFmxWlanMXGrpcMethods.OfdmModAccValidateCalibrationData(_grpcSessionInfo, selectorString, out calibrationDataValidTemp));

            // The cast happens even when the call fails, so on error the out value is whatever
            // integer came back, which is 0 if the call left it unchanged.
            calibrationDataValid = (RFmxWlanMXOfdmModAccCalibrationDataValid)calibrationDataValidTemp;

            return errorStatus;
        }

        /// <summary>
        /// This method returns the LTF size used by NDP transmitter during OFDM modulation accuracy measurement.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="timeout">
        /// Specifies the maximum time, in seconds, to wait for measurement results.
        /// </param>
        /// <param name="heLtfSize">
        /// Indicates the LTF size of received NDP frame. This reports the long training field (LTF) size of the HE- or VHT-NDP frame. It is based on the "NDPSounding" attribute.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Obsolete]
        [System.Security.SecurityCritical] // auto-generated
        public int OfdmModAccFetchHELtfSize(string selectorString, double timeout, out RFmxWlanMXOfdmHELtfSize heLtfSize)
        {
            int heLtfSizeTemp = 0;
         
            int errorStatus = TestForError(() => RFmxWlanMXGrpcMethods.OfdmModAccFetchHELtfSize(_grpcSessionInfo, selectorString, timeout, out heLtfSizeTemp));
            
            // As with the calibration check, the out value is cast regardless of the status
            // returned.
            heLtfSize = (RFmxWlanMXOfdmHELtfSize)heLtfSizeTemp;
            
            return errorStatus;
        }

        /// <summary>
        /// This method returns the PPDU information of received DSSS and HR/DSSS packet. 
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="timeout">
        /// Specifies the maximum time, in seconds, to wait for measurement results to be available.
        /// </param>
        /// <param name="dataModulationFormat">
        /// Indicates the Data Modulation Format of the received DSSS PPDU. The following table lists the attribute values used to define the data modulation format.
        /// </param>
        /// <param name="payloadLength">
        /// Indicates the length, in bytes, of payload in the received DSSS PPDU.
        /// </param>
        /// <param name="preambleType">
        /// Indicates the Preamble Type of received DSSS or HR/DSSS frame.
        /// </param>
        /// <param name="lockedClocksBit">
        /// Indicates the Locked Clocks Bit (lcki) of received DSSS packet. Refer to IEEE-802.11-2016 900 section for details.  This measurement is applicable only for HR/DSSS packet.
        /// </param>
        /// <param name="headerCrcStatus">
        /// Indicates the status of the CRC on received DSSS or HR/DSSS PPDU packet.
        /// </param>
        /// <param name="psduCrcStatus">
        /// Indicates the status of the CRC on received DSSS or HR/DSSS PSDU packet.
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int DsssModAccFetchPpduInformation(string selectorString, double timeout, out RFmxWlanMXDsssModAccDataModulationFormat dataModulationFormat, out int payloadLength, out RFmxWlanMXDsssModAccPreambleType preambleType, out int lockedClocksBit, out int headerCrcStatus, out int psduCrcStatus)
        {
            int dataModulationFormatTemp = 0;
            int preambleTypeTemp = 0;
            
            // Unlike the other methods, the remote call runs here, outside TestForError, because
            // out parameters cannot be captured inside a lambda. TestForError then sees only the
            // integer result that was already obtained.
            int fetchStatus = RFmxWlanMXGrpcMethods.DSSSModAccFetchPPDUInformation(_grpcSessionInfo, selectorString, timeout, out dataModulationFormatTemp, out payloadLength, out preambleTypeTemp, out lockedClocksBit, out headerCrcStatus, out psduCrcStatus);
            int errorStatus = TestForError(() => fetchStatus);
            
            // Both enum casts are applied without looking at errorStatus, so on failure they hold
            // whatever integers the call returned.
            dataModulationFormat = (RFmxWlanMXDsssModAccDataModulationFormat)dataModulationFormatTemp;
            preambleType = (RFmxWlanMXDsssModAccPreambleType)preambleTypeTemp;
            
            return errorStatus;
        }

        /// <summary>
        /// This method configures the context of reference waveforms to be used during OFDM modulation accuracy measurement.
        /// </summary>
        /// <param name="selectorString">
        /// Selector string passed by the client.
        /// </param>
        /// <param name="referenceWaveform">
        /// Specifies the IQ reference waveform
        /// </param>
        /// <returns>
        /// Returns negative number in case of error.
        /// </returns>
        [System.Security.SecurityCritical] // auto-generated
        public int OfdmModAccConfigureNReferenceWaveforms(string selectorString, ComplexWaveform<ComplexSingle>[] referenceWaveform)
        {  
            // Reference waveforms are packed exactly as in AnalyzeNWaveformsIQ. The x0, dx and
            // size arrays line up by index with the segments of one flat sample buffer.
            double[] x0 = null;
            double[] dx = null;
            int[] referenceWaveformSize = null;
            ComplexSingle[] complexWaveformData = null;
            int index = 0;
            int arraySize=  0;

            // With no reference waveforms, null buffers and a count of zero are sent.
            if (referenceWaveform != null && referenceWaveform.Length > 0)
            {                
                arraySize = referenceWaveform.Length;
                x0 = new double[arraySize];
                dx = new double[arraySize];
                referenceWaveformSize = new int[arraySize];
                complexWaveformData = new ComplexSingle[0];

                for (int cnt = 0; cnt < arraySize; cnt++)
                {
                    x0[cnt] = referenceWaveform[cnt].PrecisionTiming.TimeOffset.TotalSeconds;
                    dx[cnt] = referenceWaveform[cnt].PrecisionTiming.SampleInterval.TotalSeconds;
                    referenceWaveformSize[cnt] = referenceWaveform[cnt].SampleCount;

                    // The offset is taken before the buffer grows, so each waveform is placed
                    // right after the samples of the ones before it.
                    index = complexWaveformData.Length;
                    System.Array.Resize(ref complexWaveformData, complexWaveformData.Length + referenceWaveformSize[cnt]);
                    referenceWaveform[cnt].GetRawData().CopyTo(complexWaveformData, index);                    
                }                
            }            

            return TestForError(() => RFmxWlanMXGrpcMethods.OfdmModAccConfigureNReferenceWaveforms(_grpcSessionInfo, selectorString, x0, dx, complexWaveformData, referenceWaveformSize, arraySize));
        }
    }
}
