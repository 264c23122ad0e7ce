/*
 * Verifies that signal configurations are cached per name on their session, and that property
 * setters and Configure calls reach the driver. Cloning, deleting, channel lists and driver error
 * reporting are checked too. Every test runs over both transports, opens its own session through
 * Sessions.Open and closes it by using. Settings that have no wrapper getter are read back by raw
 * attribute id from DeviceSetting through Sessions.Stored or Sessions.StoredString, which prefix
 * the selector with the signal's own name.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    /// <summary>The ids under which the driver stand-in keeps settings that have no property (stubs/device/rfmxwlan_attributes.h).</summary>
    internal static class DeviceSetting
    {
        /// <summary>
        /// Numeric ids read with Sessions.Stored as doubles, so integer and enum settings compare
        /// as doubles in the asserts.
        /// </summary>
        internal const int Standard = 0x00F00000;
        internal const int ChannelBandwidth = 0x00F00001;
        internal const int CenterFrequency = 0x00F00002;
        internal const int ReferenceLevel = 0x00F00003;
        internal const int ReferenceLevelUnits = 0x00F00004;
        internal const int ExternalAttenuation = 0x00F00005;
        internal const int NumberOfFrequencySegments = 0x00F00006;
        internal const int NumberOfReceiveChains = 0x00F00007;
        /// <summary>
        /// Read with Sessions.StoredString, as is DigitalEdgeTriggerSource; the rest of these ids
        /// hold numbers.
        /// </summary>
        internal const int SelectedPorts = 0x00F00008;
        internal const int TriggerType = 0x00F00009;
        internal const int DigitalEdgeTriggerSource = 0x00F0000A;
        internal const int DigitalEdgeTriggerEdge = 0x00F0000B;
        internal const int IQPowerEdgeTriggerLevel = 0x00F0000E;
        internal const int TriggerDelay = 0x00F00010;
        internal const int SelectedMeasurements = 0x00F00013;
        internal const int TxpAveragingCount = 0x00F00016;
        internal const int TxpBurstDetectionEnabled = 0x00F00017;
        internal const int TxpMaximumMeasurementInterval = 0x00F00018;
        internal const int DsssModAccAcquisitionLength = 0x00F0001A;
        internal const int DsssModAccAveragingCount = 0x00F0001C;
        internal const int DsssModAccEvmUnit = 0x00F0001D;
        internal const int DsssModAccMaximumMeasurementLength = 0x00F0001F;
        internal const int DsssModAccPowerMeasurementEnabled = 0x00F00020;
        internal const int DsssModAccPowerNumberOfCustomGates = 0x00F00021;
        internal const int DsssModAccPowerCustomGateStopTime = 0x00F00023;
        internal const int PowerRampAcquisitionLength = 0x00F00024;
        internal const int PowerRampAveragingCount = 0x00F00026;
    }

    public sealed class SignalConfigurationTests
    {
        /// <summary>
        /// Shared with RulesTests, so every theory runs once natively and once through the device
        /// server.
        /// </summary>
        public static readonly TheoryData<Transport> Transports = new TheoryData<Transport> { Transport.Native, Transport.Grpc };

        [Theory, MemberData(nameof(Transports))]
        public void OpensTheDefaultAndNamedSignalsOncePerName(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                RFmxWlanMX named = instr.GetWlanSignalConfiguration("first");

                // A name with or without its "signal::" qualifier maps to the same cached object.
                Assert.Same(signal, instr.GetWlanSignalConfiguration());
                Assert.Same(named, instr.GetWlanSignalConfiguration("signal::first"));
                Assert.NotSame(signal, named);
                // An empty name or a bare qualifier is rejected as an argument error, not by the
                // driver.
                Assert.Throws<ArgumentException>(() => instr.GetWlanSignalConfiguration(""));
                Assert.Throws<ArgumentException>(() => instr.GetWlanSignalConfiguration("signal::"));
                bool exists;
                int personality;
                // Asks the driver directly through the instrument's implementation layer, proving
                // that opening the wrapper created the signal there.
                instr.Impl.CheckIfSignalExists("first", out exists, out personality);
                Assert.True(exists);
                Assert.Equal(512, personality);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void PropertiesOfEachTypeReadBackOnTheirOwnSignal(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration("properties");
                RFmxWlanMXOfdmModAccConfiguration ofdm = signal.OfdmModAcc.Configuration;
                RFmxWlanMXSemConfiguration sem = signal.Sem.Configuration;
                ofdm.SetAveragingCount("", 5);
                ofdm.SetAcquisitionLength("", 1e-3);
                ofdm.SetMeasurementEnabled("", true);
                ofdm.SetReferenceDataConstellationIdentifier("", "qpsk");
                ofdm.SetEvmUnit("", RFmxWlanMXOfdmModAccEvmUnit.dB);
                // The "offset1" selector is prefixed with the signal name, so this value lands on
                // offset1 of the "properties" signal only.
                sem.SetOffsetStartFrequency("offset1", 9e6);
                sem.SetOffsetSideband("offset1", RFmxWlanMXSemOffsetSideband.Both);

                int count;
                double length, start;
                bool enabled;
                string identifier;
                RFmxWlanMXOfdmModAccEvmUnit unit;
                RFmxWlanMXSemOffsetSideband sideband;
                ofdm.GetAveragingCount("", out count);
                ofdm.GetAcquisitionLength("", out length);
                ofdm.GetMeasurementEnabled("", out enabled);
                ofdm.GetReferenceDataConstellationIdentifier("", out identifier);
                ofdm.GetEvmUnit("", out unit);
                sem.GetOffsetStartFrequency("offset1", out start);
                sem.GetOffsetSideband("offset1", out sideband);
                Assert.Equal((5, 1e-3, true, "qpsk", RFmxWlanMXOfdmModAccEvmUnit.dB, 9e6, RFmxWlanMXSemOffsetSideband.Both), (count, length, enabled, identifier, unit, start, sideband));

                // The default signal and the untouched offset0 both read 0. This shows that
                // settings are kept per signal and per selector rather than shared.
                instr.GetWlanSignalConfiguration().OfdmModAcc.Configuration.GetAveragingCount("", out count);
                sem.GetOffsetStartFrequency("offset0", out start);
                Assert.Equal((0, 0.0), (count, start));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void SignalSettingsReachTheDriver(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration("settings");
                signal.ConfigureStandard("", RFmxWlanMXStandard.Standard802_11ax);
                signal.ConfigureChannelBandwidth("", 40e6);
                signal.ConfigureFrequency("", 5.18e9);
                // The second frequency is stored under the "segment1" selector, which is checked
                // later.
                signal.ConfigureFrequencyArray("", new[] { 5.18e9, 5.2e9 });
                signal.ConfigureNumberOfFrequencySegmentsAndReceiveChains("", 2, 3);
                signal.ConfigureReferenceLevel("", -10);
                signal.ConfigureReferenceLevelUnits("", RFmxWlanMXReferenceLevelUnits.dBW);
                signal.ConfigureExternalAttenuation("", 3.5);
                // The port names are stored as one comma-joined string, "port0,port1".
                signal.ConfigureSelectedPortsMultiple("", new[] { "port0", "port1" });
                // The two measurement flags are stored combined, which the assert below expects as
                // 9.
                signal.SelectMeasurements("", RFmxWlanMXMeasurementTypes.Txp | RFmxWlanMXMeasurementTypes.Sem, true);
                // Commit returns 0 on success, and the stored values are read after it.
                Assert.Equal(0, signal.Commit(""));

                Assert.Equal((int)RFmxWlanMXStandard.Standard802_11ax, Sessions.Stored(signal, "", DeviceSetting.Standard));
                Assert.Equal(40e6, Sessions.Stored(signal, "", DeviceSetting.ChannelBandwidth));
                Assert.Equal(5.18e9, Sessions.Stored(signal, "", DeviceSetting.CenterFrequency));
                Assert.Equal(5.2e9, Sessions.Stored(signal, "segment1", DeviceSetting.CenterFrequency));
                Assert.Equal(2, Sessions.Stored(signal, "", DeviceSetting.NumberOfFrequencySegments));
                Assert.Equal(3, Sessions.Stored(signal, "", DeviceSetting.NumberOfReceiveChains));
                Assert.Equal(-10, Sessions.Stored(signal, "", DeviceSetting.ReferenceLevel));
                Assert.Equal((int)RFmxWlanMXReferenceLevelUnits.dBW, Sessions.Stored(signal, "", DeviceSetting.ReferenceLevelUnits));
                Assert.Equal(3.5, Sessions.Stored(signal, "", DeviceSetting.ExternalAttenuation));
                Assert.Equal("port0,port1", Sessions.StoredString(signal, DeviceSetting.SelectedPorts));
                Assert.Equal(9, Sessions.Stored(signal, "", DeviceSetting.SelectedMeasurements));

                // ResetToDefault brings the channel bandwidth back to 0.
                signal.ResetToDefault("");
                Assert.Equal(0, Sessions.Stored(signal, "", DeviceSetting.ChannelBandwidth));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void TriggersAreStoredAndSent(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.ConfigureDigitalEdgeTrigger("", "PXI_Trig0", RFmxWlanMXDigitalEdgeTriggerEdge.FallingEdge, 1e-6, true);
                // A falling-edge digital trigger is expected to store type 1, edge 1 and the 1e-6
                // delay.
                Assert.Equal((1.0, 1.0, 1e-6), (Sessions.Stored(signal, "", DeviceSetting.TriggerType), Sessions.Stored(signal, "", DeviceSetting.DigitalEdgeTriggerEdge), Sessions.Stored(signal, "", DeviceSetting.TriggerDelay)));
                Assert.Equal("PXI_Trig0", Sessions.StoredString(signal, DeviceSetting.DigitalEdgeTriggerSource));
                // Configuring another trigger kind overwrites the stored type, here with 2, and
                // stores the -20 level.
                signal.ConfigureIQPowerEdgeTrigger("", "0", RFmxWlanMXIQPowerEdgeTriggerSlope.RisingSlope, -20, 0, RFmxWlanMXTriggerMinimumQuietTimeMode.Auto, 1e-6, RFmxWlanMXIQPowerEdgeTriggerLevelType.Absolute, true);
                Assert.Equal((2.0, -20.0), (Sessions.Stored(signal, "", DeviceSetting.TriggerType), Sessions.Stored(signal, "", DeviceSetting.IQPowerEdgeTriggerLevel)));
                signal.ConfigureSoftwareEdgeTrigger("", 2e-6, true);
                Assert.Equal(3, Sessions.Stored(signal, "", DeviceSetting.TriggerType));
                // Sending a software trigger returns 0 once a software edge trigger is configured.
                Assert.Equal(0, signal.SendSoftwareEdgeTrigger());
                // Disabling the trigger stores type 0.
                signal.DisableTrigger("");
                Assert.Equal(0, Sessions.Stored(signal, "", DeviceSetting.TriggerType));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void CloneCopiesTheSettingsAndDeleteRemovesTheSignal(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
                signal.ConfigureChannelBandwidth("", 80e6);
                signal.OfdmModAcc.Configuration.SetAveragingCount("", 4);

                RFmxWlanMX clone;
                // The clone is named with a qualifier but cached under the bare name "copy", as
                // the next assert shows.
                signal.CloneSignalConfiguration("signal::copy", out clone);
                int count;
                clone.OfdmModAcc.Configuration.GetAveragingCount("", out count);
                Assert.Same(clone, instr.GetWlanSignalConfiguration("copy"));
                // The clone carries both the property setting (averaging count 4) and the signal
                // setting (80e6 bandwidth) of its source.
                Assert.Equal((4, 80e6), (count, Sessions.Stored(clone, "", DeviceSetting.ChannelBandwidth)));

                // Deleting removes the signal from the driver and from the cache. A later lookup
                // therefore builds a fresh signal with an averaging count back at 0.
                clone.DeleteSignalConfiguration();
                bool exists;
                int personality;
                instr.Impl.CheckIfSignalExists("copy", out exists, out personality);
                Assert.False(exists);
                RFmxWlanMX reopened = instr.GetWlanSignalConfiguration("copy");
                Assert.NotSame(clone, reopened);
                reopened.OfdmModAcc.Configuration.GetAveragingCount("", out count);
                Assert.Equal(0, count);
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void ChannelListHasTheChannelsOfTheBand(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                double[] centerFrequencies = null;
                double[] channelBandwidths = null;
                // Both arrays start null and are filled in by the call.
                instr.GetWlanSignalConfiguration().GetChannelList("", RFmxWlanMXBand.Band2_4GHz, ref centerFrequencies, ref channelBandwidths);

                // Thirteen channels from 2.412e9 to 2.472e9 give a 5e6 spacing: (2.472e9 −
                // 2.412e9) / 12.
                Assert.Equal(13, centerFrequencies.Length);
                Assert.Equal(2.412e9, centerFrequencies[0]);
                Assert.Equal(2.472e9, centerFrequencies[12]);
                Assert.All(channelBandwidths, bandwidth => Assert.Equal(20e6, bandwidth));
                // Band 7 passes the wrapper's argument checks but is refused by the driver, which
                // surfaces as RFmxException.
                Assert.Throws<RFmxException>(() => instr.GetWlanSignalConfiguration().GetChannelList("", (RFmxWlanMXBand)7, ref centerFrequencies, ref channelBandwidths));
            }
        }

        [Theory, MemberData(nameof(Transports))]
        public void ADriverErrorThrowsItsDescriptionAndCode(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration();

                // The selector is well formed for the wrapper, so the error comes from the driver.
                RFmxException error = Assert.Throws<RFmxException>(() => signal.OfdmModAcc.Configuration.SetAveragingCount("carrier0", 1));

                // The message is the driver's description, a newline, then "Error code: " and the
                // code.
                Assert.Equal("Invalid selector string: carrier0" + Environment.NewLine + "Error code: -380102", error.Message);
                int code;
                string description;
                // GetError returns the same last error that produced the exception.
                signal.GetError(out code, out description);
                Assert.Equal((-380102, "Invalid selector string: carrier0"), (code, description));
                // GetErrorString looks up the description for any code, even one that has not
                // occurred on this session.
                signal.GetErrorString(-380103, out description);
                Assert.Equal("No result of that name has been measured.", description);
            }
        }
    }
}
