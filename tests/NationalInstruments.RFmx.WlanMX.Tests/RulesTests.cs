/*
 * Checks the rules the WLAN wrapper applies around driver calls. Selector strings gain or lose the
 * signal qualifier, and bad arguments fail before the driver is reached. Cached signal objects are
 * dropped once the driver no longer knows the signal or the session. Tests that use a session open
 * a fresh instrument through Sessions.Open, so no driver state carries over between them.
 */
using System;
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WlanMX.Internal;
using Xunit;

namespace NationalInstruments.RFmx.WlanMX.Tests
{
    public sealed class RulesTests
    {
        public static readonly TheoryData<Transport> Transports = SignalConfigurationTests.Transports;

        /// <summary>
        /// A default signal name, matched regardless of case, adds no qualifier and strips any
        /// present one: "signal::b" with "default" gives "". A named signal replaces any qualifier:
        /// "signal::b/result::r" with "a" gives "signal::a/result::r".
        /// </summary>
        [Theory]
        [InlineData("", "default", "")]
        [InlineData("result::r/offset0", "DEFAULT", "result::r/offset0")]
        [InlineData("", "a", "signal::a")]
        [InlineData("signal::b/result::r", "a", "signal::a/result::r")]
        [InlineData("signal::b", "default", "")]
        public void SelectorsNameTheSignalUnlessItIsTheDefault(string selectorString, string signalName, string expected)
        {
            Assert.Equal(expected, RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, signalName));
        }

        [Fact]
        public void ArgumentsAreCheckedBeforeTheDriverIsCalled()
        {
            Assert.Throws<ArgumentNullException>(() => RFmxWlanMXParameterCheck.ValidateAndUpdateSelectorString(null, "a"));
            Assert.Equal("a", RFmxWlanMXParameterCheck.ValidateAndRemoveSignalQualifier("signal::a", "signalName"));
            Assert.Throws<ArgumentException>(() => RFmxWlanMXParameterCheck.ValidateSignalNotEmpty("", "signalName"));
            // A null entry is skipped and the common length is returned, here 2 from the two
            // non-null arrays.
            Assert.Equal(2, RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new[] { "a", "b", "c" }, new Array[] { new double[2], null, new int[2] }));
            // On a size mismatch the exception names the parameter whose array differs, here "b"
            // (3 elements against 2).
            ArgumentException error = Assert.Throws<ArgumentException>(() => RFmxWlanMXParameterCheck.ValidateArrayParameterSizesAreEqual(new[] { "a", "b" }, new Array[] { new double[2], new double[3] }));
            Assert.Equal("b", error.ParamName);
        }

        [Theory, MemberData(nameof(Transports))]
        public void ASignalThatVanishedLeavesTheCache(Transport transport)
        {
            using (RFmxInstrMX instr = Sessions.Open(transport))
            {
                RFmxWlanMX signal = instr.GetWlanSignalConfiguration("vanishing");
                // The signal is deleted in the driver while the wrapper object stays cached. The
                // failing Commit must then drop it, so the next lookup builds a new object.
                signal.Impl.DeleteSignalConfiguration(false);

                Assert.Throws<RFmxException>(() => signal.Commit(""));
                RFmxWlanMX reopened = instr.GetWlanSignalConfiguration("vanishing");
                Assert.NotSame(signal, reopened);
                Assert.Equal(0, reopened.Commit(""));

                reopened.Dispose();
                Assert.NotSame(reopened, instr.GetWlanSignalConfiguration("vanishing"));
            }
        }

        [Fact]
        public void AnInvalidSessionDropsTheResource()
        {
            RFmxInstrMX instr = Sessions.Open(Transport.Native);
            RFmxWlanMX signal = instr.GetWlanSignalConfiguration();
            // Closes the native handle beneath the wrapper, so the next call through it fails with
            // the asserted code. Close at the end still releases the wrapper itself.
            RFmxInstr_Close(instr.DangerousGetSafeHandle().DangerousGetHandle(), 0);

            RFmxException error = Assert.Throws<RFmxException>(() => signal.Commit(""));

            Assert.EndsWith("Error code: -380100", error.Message);
            instr.Close();
        }

        [DllImport("niRFmxInstr")]
        private static extern int RFmxInstr_Close(IntPtr instrumentHandle, int forceDestroy);
    }
}
