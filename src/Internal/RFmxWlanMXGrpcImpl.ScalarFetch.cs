/*
 * Fetches scalar measurement results for the OFDM ModAcc and SEM measurements by passing each
 * request to the matching RFmxWlanMXGrpcMethods call. Every method sends the shared
 * _grpcSessionInfo field along with the caller's selectorString and timeout, unchanged. Each call
 * runs inside a lambda handed to TestForError, and the int that TestForError returns is passed
 * straight back to the caller. Results first land in local temporaries and are copied into the out
 * parameters only after TestForError returns. Integer status codes are cast to the public enum
 * types at that point. Nothing here keeps state between calls or requires calls in a particular
 * order.
 */
using System;
using System.Security;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.WlanGrpc.Internal;
using Grpc.Core;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// This class defines the GRPC specific implementation of the WlanMX property interface.
    /// This class derives from RFmxWlanMXSubObject and IRFmxWlanMXImpl to define the result/configuration methods
    /// to use GRPC calls.
    /// </summary>
    internal sealed partial class RFmxWlanMXGrpcImpl : RFmxWlanMXSubObject, IRFmxWlanMXImpl, IDisposable, IGrpcConnectionObserver
    {

#region Fetch Methods
         /// <summary>
         /// Reads one integer result and shows the pattern every later method repeats: create
         /// temporaries, call through TestForError, copy to the out parameters, return the code.
         /// The comments on this method explain why each step is needed; the later methods differ
         /// only in how many values they return, their types, and any enum cast.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchNumberOfSymbolsUsed(string selectorString, double timeout, out int numberOfSymbolsUsed)
        {
            // The temporary is needed because C# does not allow an out parameter to be used inside
            // a lambda. It is set to 0 because the compiler cannot prove the lambda runs, so the
            // read after the call must see a definite assignment.
            int numberOfSymbolsUsedTemp = 0;
            // The int returned by TestForError is kept and returned as is. This method neither
            // checks it nor branches on it, so any meaning of the code is left to TestForError and
            // to the caller.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchNumberofSymbolsUsed(_grpcSessionInfo, selectorString, timeout, out numberOfSymbolsUsedTemp));
            // The copy happens no matter what result holds, because C# requires every out
            // parameter to be assigned before the method returns. If the lambda never ran, the
            // caller receives the initial 0.
            numberOfSymbolsUsed = numberOfSymbolsUsedTemp;
            return result;
        }
         /// <summary>
         /// Returns a single int count, using the same temporary-then-copy steps as the method
         /// above.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchNumberOfUsers(string selectorString, double timeout, out int numberOfUsers)
        {
            int numberOfUsersTemp = 0;
            // The gRPC method's name uses "NumberOfUsers" capitalisation, while the symbols call
            // above uses "NumberofSymbolsUsed". Each call must use the name exactly as
            // RFmxWlanMXGrpcMethods spells it.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchNumberOfUsers(_grpcSessionInfo, selectorString, timeout, out numberOfUsersTemp));
            numberOfUsers = numberOfUsersTemp;
            return result;
        }
         /// <summary>
         /// Returns one double. The out parameter is named as a mean, but the value is copied
         /// through unchanged, with no averaging done here.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPEAveragePower(string selectorString, double timeout, out double peAveragePowerMean)
        {
            double peAveragePowerMeanTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPEAveragePower(_grpcSessionInfo, selectorString, timeout, out peAveragePowerMeanTemp));
            peAveragePowerMean = peAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// This is the peak counterpart of the PE average-power fetch. It returns one double that
         /// is named as a maximum and is not processed locally.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPEPeakPower(string selectorString, double timeout, out double pePeakPowerMaximum)
        {
            double pePeakPowerMaximumTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPEPeakPower(_grpcSessionInfo, selectorString, timeout, out pePeakPowerMaximumTemp));
            pePeakPowerMaximum = pePeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Returns one double for the PPDU average power. The public name uses "Ppdu", while the
         /// gRPC method uses "PPDU".
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPpduAveragePower(string selectorString, double timeout, out double ppduAveragePowerMean)
        {
            double ppduAveragePowerMeanTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPPDUAveragePower(_grpcSessionInfo, selectorString, timeout, out ppduAveragePowerMeanTemp));
            ppduAveragePowerMean = ppduAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns one double for the PPDU peak power, using the same single-value steps.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPpduPeakPower(string selectorString, double timeout, out double ppduPeakPowerMaximum)
        {
            double ppduPeakPowerMaximumTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPPDUPeakPower(_grpcSessionInfo, selectorString, timeout, out ppduPeakPowerMaximumTemp));
            ppduPeakPowerMaximum = ppduPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Receives the PPDU type as an int over gRPC and exposes it as RFmxWlanMXOfdmPpduType.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPpduType(string selectorString, double timeout, out RFmxWlanMXOfdmPpduType ppduType)
        {
            int ppduTypeTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPPDUType(_grpcSessionInfo, selectorString, timeout, out ppduTypeTemp));
            // A C# cast from int to an enum is not range-checked. If the call yields, for example,
            // 7 and no RFmxWlanMXOfdmPpduType member has that value, the caller still gets an enum
            // holding 7. The initial 0 is also cast if the lambda never assigned the temporary.
            ppduType = (RFmxWlanMXOfdmPpduType)ppduTypeTemp;
            return result;
        }
         /// <summary>
         /// Returns four doubles for the 802.11ac preamble fields in one call. The public method
         /// name writes "802_11ac", but the gRPC method it calls is spelled "80211ac".
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreambleAveragePowers802_11ac(string selectorString, double timeout, out double vhtSigAAveragePowerMean, out double vhtStfAveragePowerMean, out double vhtLtfAveragePowerMean, out double vhtSigBAveragePowerMean)
        {
            double vhtSigAAveragePowerMeanTemp = 0;
            double vhtStfAveragePowerMeanTemp = 0;
            double vhtLtfAveragePowerMeanTemp = 0;
            double vhtSigBAveragePowerMeanTemp = 0;
            // All four out arguments are double, so their order must match the gRPC method's
            // parameter order exactly. Swapping two of them would still compile and would quietly
            // put each value in the wrong caller variable.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleAveragePowers80211ac(_grpcSessionInfo, selectorString, timeout, out vhtSigAAveragePowerMeanTemp, out vhtStfAveragePowerMeanTemp, out vhtLtfAveragePowerMeanTemp, out vhtSigBAveragePowerMeanTemp));
            // Each out parameter is copied from its own temporary in the same order as the call's
            // arguments. Each one must still be assigned here even when result reports a failure.
            vhtSigAAveragePowerMean = vhtSigAAveragePowerMeanTemp;
            vhtStfAveragePowerMean = vhtStfAveragePowerMeanTemp;
            vhtLtfAveragePowerMean = vhtLtfAveragePowerMeanTemp;
            vhtSigBAveragePowerMean = vhtSigBAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns five doubles for the 802.11ax preamble fields. The RL-SIG value comes first,
         /// followed by the HE fields.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreambleAveragePowers802_11ax(string selectorString, double timeout, out double rlSigAveragePowerMean, out double heSigAAveragePowerMean, out double heSigBAveragePowerMean, out double heStfAveragePowerMean, out double heLtfAveragePowerMean)
        {
            double rlSigAveragePowerMeanTemp = 0;
            double heSigAAveragePowerMeanTemp = 0;
            double heSigBAveragePowerMeanTemp = 0;
            double heStfAveragePowerMeanTemp = 0;
            double heLtfAveragePowerMeanTemp = 0;
            // As with the 802.11ac fetch, every argument is out double, so the compiler cannot
            // catch a misordered argument. The order rlSig, heSigA, heSigB, heStf, heLtf has to
            // match the gRPC method.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleAveragePowers80211ax(_grpcSessionInfo, selectorString, timeout, out rlSigAveragePowerMeanTemp, out heSigAAveragePowerMeanTemp, out heSigBAveragePowerMeanTemp, out heStfAveragePowerMeanTemp, out heLtfAveragePowerMeanTemp));
            rlSigAveragePowerMean = rlSigAveragePowerMeanTemp;
            heSigAAveragePowerMean = heSigAAveragePowerMeanTemp;
            heSigBAveragePowerMean = heSigBAveragePowerMeanTemp;
            heStfAveragePowerMean = heStfAveragePowerMeanTemp;
            heLtfAveragePowerMean = heLtfAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns five doubles for the 802.11be preamble fields. It keeps RL-SIG in first place
         /// like the 802.11ax version, but the remaining four are the U-SIG and EHT fields instead
         /// of the HE ones.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreambleAveragePowers802_11be(string selectorString, double timeout, out double rlSigAveragePowerMean, out double uSigAveragePowerMean, out double ehtSigAveragePowerMean, out double ehtStfAveragePowerMean, out double ehtLtfAveragePowerMean)
        {
            double rlSigAveragePowerMeanTemp = 0;
            double uSigAveragePowerMeanTemp = 0;
            double ehtSigAveragePowerMeanTemp = 0;
            double ehtStfAveragePowerMeanTemp = 0;
            double ehtLtfAveragePowerMeanTemp = 0;
            // The argument order here is rlSig, uSig, ehtSig, ehtStf, ehtLtf. All are doubles, so
            // this sequence must match the gRPC method's parameters with no help from the type
            // checker.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleAveragePowers80211be(_grpcSessionInfo, selectorString, timeout, out rlSigAveragePowerMeanTemp, out uSigAveragePowerMeanTemp, out ehtSigAveragePowerMeanTemp, out ehtStfAveragePowerMeanTemp, out ehtLtfAveragePowerMeanTemp));
            rlSigAveragePowerMean = rlSigAveragePowerMeanTemp;
            uSigAveragePowerMean = uSigAveragePowerMeanTemp;
            ehtSigAveragePowerMean = ehtSigAveragePowerMeanTemp;
            ehtStfAveragePowerMean = ehtStfAveragePowerMeanTemp;
            ehtLtfAveragePowerMean = ehtLtfAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns four doubles for the 802.11n preamble fields, with separate values for the
         /// HT-DLTF and HT-ELTF.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreambleAveragePowers802_11n(string selectorString, double timeout, out double htSigAveragePowerMean, out double htStfAveragePowerMean, out double htDltfAveragePowerMean, out double htEltfAveragePowerMean)
        {
            double htSigAveragePowerMeanTemp = 0;
            double htStfAveragePowerMeanTemp = 0;
            double htDltfAveragePowerMeanTemp = 0;
            double htEltfAveragePowerMeanTemp = 0;
            // The four doubles are passed in the order htSig, htStf, htDltf, htEltf. Since they
            // share a type, a reordering would compile but mislabel the results.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleAveragePowers80211n(_grpcSessionInfo, selectorString, timeout, out htSigAveragePowerMeanTemp, out htStfAveragePowerMeanTemp, out htDltfAveragePowerMeanTemp, out htEltfAveragePowerMeanTemp));
            htSigAveragePowerMean = htSigAveragePowerMeanTemp;
            htStfAveragePowerMean = htStfAveragePowerMeanTemp;
            htDltfAveragePowerMean = htDltfAveragePowerMeanTemp;
            htEltfAveragePowerMean = htEltfAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns three doubles for the preamble fields common to all standards: L-STF, L-LTF and
         /// L-SIG average power.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreambleAveragePowersCommon(string selectorString, double timeout, out double lStfAveragePowerMean, out double lLtfAveragePowerMean, out double lSigAveragePowerMean)
        {
            double lStfAveragePowerMeanTemp = 0;
            double lLtfAveragePowerMeanTemp = 0;
            double lSigAveragePowerMeanTemp = 0;
            // The argument order is lStf, lLtf, lSig, and it must match the gRPC parameter order.
            // The three copies below keep the same order.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreambleAveragePowersCommon(_grpcSessionInfo, selectorString, timeout, out lStfAveragePowerMeanTemp, out lLtfAveragePowerMeanTemp, out lSigAveragePowerMeanTemp));
            lStfAveragePowerMean = lStfAveragePowerMeanTemp;
            lLtfAveragePowerMean = lLtfAveragePowerMeanTemp;
            lSigAveragePowerMean = lSigAveragePowerMeanTemp;
            return result;
        }
         /// <summary>
         /// This is the peak-power twin of the 802.11ac average-power fetch. It takes the same four
         /// fields in the same order, but calls the PreamblePeakPowers gRPC method.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreamblePeakPowers802_11ac(string selectorString, double timeout, out double vhtSigAPeakPowerMaximum, out double vhtStfPeakPowerMaximum, out double vhtLtfPeakPowerMaximum, out double vhtSigBPeakPowerMaximum)
        {
            double vhtSigAPeakPowerMaximumTemp = 0;
            double vhtStfPeakPowerMaximumTemp = 0;
            double vhtLtfPeakPowerMaximumTemp = 0;
            double vhtSigBPeakPowerMaximumTemp = 0;
            // This is the same four-double ordering rule as the average-power version. A mix-up
            // between the average and peak gRPC methods would also compile, because their
            // signatures match.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreamblePeakPowers80211ac(_grpcSessionInfo, selectorString, timeout, out vhtSigAPeakPowerMaximumTemp, out vhtStfPeakPowerMaximumTemp, out vhtLtfPeakPowerMaximumTemp, out vhtSigBPeakPowerMaximumTemp));
            vhtSigAPeakPowerMaximum = vhtSigAPeakPowerMaximumTemp;
            vhtStfPeakPowerMaximum = vhtStfPeakPowerMaximumTemp;
            vhtLtfPeakPowerMaximum = vhtLtfPeakPowerMaximumTemp;
            vhtSigBPeakPowerMaximum = vhtSigBPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Peak-power twin of the 802.11ax average fetch, returning five doubles with RL-SIG
         /// first.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreamblePeakPowers802_11ax(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double heSigAPeakPowerMaximum, out double heSigBPeakPowerMaximum, out double heStfPeakPowerMaximum, out double heLtfPeakPowerMaximum)
        {
            double rlSigPeakPowerMaximumTemp = 0;
            double heSigAPeakPowerMaximumTemp = 0;
            double heSigBPeakPowerMaximumTemp = 0;
            double heStfPeakPowerMaximumTemp = 0;
            double heLtfPeakPowerMaximumTemp = 0;
            // The five out doubles follow the order rlSig, heSigA, heSigB, heStf, heLtf, which
            // must match the gRPC parameters.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreamblePeakPowers80211ax(_grpcSessionInfo, selectorString, timeout, out rlSigPeakPowerMaximumTemp, out heSigAPeakPowerMaximumTemp, out heSigBPeakPowerMaximumTemp, out heStfPeakPowerMaximumTemp, out heLtfPeakPowerMaximumTemp));
            rlSigPeakPowerMaximum = rlSigPeakPowerMaximumTemp;
            heSigAPeakPowerMaximum = heSigAPeakPowerMaximumTemp;
            heSigBPeakPowerMaximum = heSigBPeakPowerMaximumTemp;
            heStfPeakPowerMaximum = heStfPeakPowerMaximumTemp;
            heLtfPeakPowerMaximum = heLtfPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Peak-power twin of the 802.11be average fetch, returning five doubles with RL-SIG
         /// first, then the U-SIG and EHT fields.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreamblePeakPowers802_11be(string selectorString, double timeout, out double rlSigPeakPowerMaximum, out double uSigPeakPowerMaximum, out double ehtSigPeakPowerMaximum, out double ehtStfPeakPowerMaximum, out double ehtLtfPeakPowerMaximum)
        {
            double rlSigPeakPowerMaximumTemp = 0;
            double uSigPeakPowerMaximumTemp = 0;
            double ehtSigPeakPowerMaximumTemp = 0;
            double ehtStfPeakPowerMaximumTemp = 0;
            double ehtLtfPeakPowerMaximumTemp = 0;
            // The argument order is rlSig, uSig, ehtSig, ehtStf, ehtLtf. The types give no guard
            // against swapping them.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreamblePeakPowers80211be(_grpcSessionInfo, selectorString, timeout, out rlSigPeakPowerMaximumTemp, out uSigPeakPowerMaximumTemp, out ehtSigPeakPowerMaximumTemp, out ehtStfPeakPowerMaximumTemp, out ehtLtfPeakPowerMaximumTemp));
            rlSigPeakPowerMaximum = rlSigPeakPowerMaximumTemp;
            uSigPeakPowerMaximum = uSigPeakPowerMaximumTemp;
            ehtSigPeakPowerMaximum = ehtSigPeakPowerMaximumTemp;
            ehtStfPeakPowerMaximum = ehtStfPeakPowerMaximumTemp;
            ehtLtfPeakPowerMaximum = ehtLtfPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Peak-power twin of the 802.11n average fetch, returning four doubles including the
         /// HT-DLTF and HT-ELTF values.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreamblePeakPowers802_11n(string selectorString, double timeout, out double htSigPeakPowerMaximum, out double htStfPeakPowerMaximum, out double htDltfPeakPowerMaximum, out double htEltfPeakPowerMaximum)
        {
            double htSigPeakPowerMaximumTemp = 0;
            double htStfPeakPowerMaximumTemp = 0;
            double htDltfPeakPowerMaximumTemp = 0;
            double htEltfPeakPowerMaximumTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreamblePeakPowers80211n(_grpcSessionInfo, selectorString, timeout, out htSigPeakPowerMaximumTemp, out htStfPeakPowerMaximumTemp, out htDltfPeakPowerMaximumTemp, out htEltfPeakPowerMaximumTemp));
            htSigPeakPowerMaximum = htSigPeakPowerMaximumTemp;
            htStfPeakPowerMaximum = htStfPeakPowerMaximumTemp;
            htDltfPeakPowerMaximum = htDltfPeakPowerMaximumTemp;
            htEltfPeakPowerMaximum = htEltfPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Peak-power twin of the common preamble fetch, returning L-STF, L-LTF and L-SIG maxima
         /// in that order.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPreamblePeakPowersCommon(string selectorString, double timeout, out double lStfPeakPowerMaximum, out double lLtfPeakPowerMaximum, out double lSigPeakPowerMaximum)
        {
            double lStfPeakPowerMaximumTemp = 0;
            double lLtfPeakPowerMaximumTemp = 0;
            double lSigPeakPowerMaximumTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPreamblePeakPowersCommon(_grpcSessionInfo, selectorString, timeout, out lStfPeakPowerMaximumTemp, out lLtfPeakPowerMaximumTemp, out lSigPeakPowerMaximumTemp));
            lStfPeakPowerMaximum = lStfPeakPowerMaximumTemp;
            lLtfPeakPowerMaximum = lLtfPeakPowerMaximumTemp;
            lSigPeakPowerMaximum = lSigPeakPowerMaximumTemp;
            return result;
        }
         /// <summary>
         /// Receives the PSDU CRC status as an int and exposes it as
         /// RFmxWlanMXOfdmModAccPsduCrcStatus.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPsduCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccPsduCrcStatus psduCrcStatus)
        {
            int psduCrcStatusTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPSDUCRCStatus(_grpcSessionInfo, selectorString, timeout, out psduCrcStatusTemp));
            // The int is cast without validation, so values with no named enum member pass through
            // to the caller unchanged.
            psduCrcStatus = (RFmxWlanMXOfdmModAccPsduCrcStatus)psduCrcStatusTemp;
            return result;
        }
         /// <summary>
         /// Returns the PE duration as a single double, copied through with no unit conversion
         /// here.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchPEDuration(string selectorString, double timeout, out double peDuration)
        {
            double peDurationTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchPEDuration(_grpcSessionInfo, selectorString, timeout, out peDurationTemp));
            peDuration = peDurationTemp;
            return result;
        }
         /// <summary>
         /// Returns two ints, an RU offset and an RU size. Both come from one gRPC call, so they
         /// describe the same fetch.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchRUOffsetAndSize(string selectorString, double timeout, out int ruOffset, out int ruSize)
        {
            int ruOffsetTemp = 0;
            int ruSizeTemp = 0;
            // Both arguments are out int, so the offset must stay ahead of the size. Swapping them
            // would compile and exchange the caller's values.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchRUOffsetAndSize(_grpcSessionInfo, selectorString, timeout, out ruOffsetTemp, out ruSizeTemp));
            ruOffset = ruOffsetTemp;
            ruSize = ruSizeTemp;
            return result;
        }
         /// <summary>
         /// Receives a SIG CRC status code and casts it to RFmxWlanMXOfdmModAccSigCrcStatus.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchSigCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigCrcStatus sigCrcStatus)
        {
            int sigCrcStatusTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchSIGCRCStatus(_grpcSessionInfo, selectorString, timeout, out sigCrcStatusTemp));
            sigCrcStatus = (RFmxWlanMXOfdmModAccSigCrcStatus)sigCrcStatusTemp;
            return result;
        }
         /// <summary>
         /// Same as the SIG CRC fetch, but for SIG-B, using RFmxWlanMXOfdmModAccSigBCrcStatus. Both
         /// casts use the same unchecked int-to-enum conversion.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchSigBCrcStatus(string selectorString, double timeout, out RFmxWlanMXOfdmModAccSigBCrcStatus sigBCrcStatus)
        {
            int sigBCrcStatusTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchSIGBCRCStatus(_grpcSessionInfo, selectorString, timeout, out sigBCrcStatusTemp));
            sigBCrcStatus = (RFmxWlanMXOfdmModAccSigBCrcStatus)sigBCrcStatusTemp;
            return result;
        }
         /// <summary>
         /// Returns a double margin together with the int subcarrier index it applies to. Because
         /// the two out types differ, swapping them in the call would fail to compile rather than
         /// mix the values.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchSpectralFlatness(string selectorString, double timeout, out double spectralFlatnessMargin, out int spectralFlatnessMarginSubcarrierIndex)
        {
            double spectralFlatnessMarginTemp = 0;
            int spectralFlatnessMarginSubcarrierIndexTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchSpectralFlatness(_grpcSessionInfo, selectorString, timeout, out spectralFlatnessMarginTemp, out spectralFlatnessMarginSubcarrierIndexTemp));
            spectralFlatnessMargin = spectralFlatnessMarginTemp;
            spectralFlatnessMarginSubcarrierIndex = spectralFlatnessMarginSubcarrierIndexTemp;
            return result;
        }
         /// <summary>
         /// Returns three doubles: the overall, data and pilot stream RMS EVM means, in that order.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchStreamRmsEvm(string selectorString, double timeout, out double streamRmsEvmMean, out double streamDataRmsEvmMean, out double streamPilotRmsEvmMean)
        {
            double streamRmsEvmMeanTemp = 0;
            double streamDataRmsEvmMeanTemp = 0;
            double streamPilotRmsEvmMeanTemp = 0;
            // The order streamRms, streamData, streamPilot must match the gRPC method's
            // parameters, since all three are double.
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchStreamRMSEVM(_grpcSessionInfo, selectorString, timeout, out streamRmsEvmMeanTemp, out streamDataRmsEvmMeanTemp, out streamPilotRmsEvmMeanTemp));
            streamRmsEvmMean = streamRmsEvmMeanTemp;
            streamDataRmsEvmMean = streamDataRmsEvmMeanTemp;
            streamPilotRmsEvmMean = streamPilotRmsEvmMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns one double, the symbol clock error mean, with no local processing.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchSymbolClockErrorMean(string selectorString, double timeout, out double symbolClockErrorMean)
        {
            double symbolClockErrorMeanTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchSymbolClockErrorMean(_grpcSessionInfo, selectorString, timeout, out symbolClockErrorMeanTemp));
            symbolClockErrorMean = symbolClockErrorMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns a double margin and an int RU index from one call. As with spectral flatness,
         /// their different types protect the argument order at compile time.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchUnusedToneError(string selectorString, double timeout, out double unusedToneErrorMargin, out int unusedToneErrorMarginRUIndex)
        {
            double unusedToneErrorMarginTemp = 0;
            int unusedToneErrorMarginRUIndexTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchUnusedToneError(_grpcSessionInfo, selectorString, timeout, out unusedToneErrorMarginTemp, out unusedToneErrorMarginRUIndexTemp));
            unusedToneErrorMargin = unusedToneErrorMarginTemp;
            unusedToneErrorMarginRUIndex = unusedToneErrorMarginRUIndexTemp;
            return result;
        }
         /// <summary>
         /// Returns one double user power mean, passed straight through.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchUserPower(string selectorString, double timeout, out double userPowerMean)
        {
            double userPowerMeanTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchUserPower(_grpcSessionInfo, selectorString, timeout, out userPowerMeanTemp));
            userPowerMean = userPowerMeanTemp;
            return result;
        }
         /// <summary>
         /// This is the per-user form of the stream RMS EVM fetch. It returns the overall, data and
         /// pilot means in the same order, from a different gRPC method.
         /// </summary>
         [SecurityCritical]
         public int OfdmModAccFetchUserStreamRmsEvm(string selectorString, double timeout, out double userStreamRmsEvmMean, out double userStreamDataRmsEvmMean, out double userStreamPilotRmsEvmMean)
        {
            double userStreamRmsEvmMeanTemp = 0;
            double userStreamDataRmsEvmMeanTemp = 0;
            double userStreamPilotRmsEvmMeanTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.OFDMModAccFetchUserStreamRMSEVM(_grpcSessionInfo, selectorString, timeout, out userStreamRmsEvmMeanTemp, out userStreamDataRmsEvmMeanTemp, out userStreamPilotRmsEvmMeanTemp));
            userStreamRmsEvmMean = userStreamRmsEvmMeanTemp;
            userStreamDataRmsEvmMean = userStreamDataRmsEvmMeanTemp;
            userStreamPilotRmsEvmMean = userStreamPilotRmsEvmMeanTemp;
            return result;
        }
         /// <summary>
         /// Returns two doubles, absolute and relative carrier power, in that order. Both are
         /// doubles, so their order depends only on matching the gRPC signature.
         /// </summary>
         [SecurityCritical]
         public int SemFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            double absolutePowerTemp = 0;
            double relativePowerTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.SEMFetchCarrierMeasurement(_grpcSessionInfo, selectorString, timeout, out absolutePowerTemp, out relativePowerTemp));
            absolutePower = absolutePowerTemp;
            relativePower = relativePowerTemp;
            return result;
        }
         /// <summary>
         /// Returns a status code cast to RFmxWlanMXSemLowerOffsetMeasurementStatus, plus four
         /// doubles describing the margin. The status is the only int argument, so it cannot be
         /// swapped with the doubles without a compile error.
         /// </summary>
         [SecurityCritical]
         public int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWlanMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int measurementStatusTemp = 0;
            double marginTemp = 0;
            double marginFrequencyTemp = 0;
            double marginAbsolutePowerTemp = 0;
            double marginRelativePowerTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.SEMFetchLowerOffsetMargin(_grpcSessionInfo, selectorString, timeout, out measurementStatusTemp, out marginTemp, out marginFrequencyTemp, out marginAbsolutePowerTemp, out marginRelativePowerTemp));
            // The status cast is unchecked, like the OFDM enum casts. The four doubles that follow
            // are copied even if the status reports a failure, because every out parameter must be
            // assigned.
            measurementStatus = (RFmxWlanMXSemLowerOffsetMeasurementStatus)measurementStatusTemp;
            margin = marginTemp;
            marginFrequency = marginFrequencyTemp;
            marginAbsolutePower = marginAbsolutePowerTemp;
            marginRelativePower = marginRelativePowerTemp;
            return result;
        }
         /// <summary>
         /// Returns five doubles for the lower-offset power. The peakFrequency value sits between
         /// the peak absolute and peak relative power values, so that slot must stay in place in
         /// both the call and the copies.
         /// </summary>
         [SecurityCritical]
         public int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
        {
            double totalAbsolutePowerTemp = 0;
            double totalRelativePowerTemp = 0;
            double peakAbsolutePowerTemp = 0;
            double peakFrequencyTemp = 0;
            double peakRelativePowerTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.SEMFetchLowerOffsetPower(_grpcSessionInfo, selectorString, timeout, out totalAbsolutePowerTemp, out totalRelativePowerTemp, out peakAbsolutePowerTemp, out peakFrequencyTemp, out peakRelativePowerTemp));
            totalAbsolutePower = totalAbsolutePowerTemp;
            totalRelativePower = totalRelativePowerTemp;
            peakAbsolutePower = peakAbsolutePowerTemp;
            peakFrequency = peakFrequencyTemp;
            peakRelativePower = peakRelativePowerTemp;
            return result;
        }
         /// <summary>
         /// Receives the overall SEM measurement status as an int and casts it, unchecked, to
         /// RFmxWlanMXSemMeasurementStatus.
         /// </summary>
         [SecurityCritical]
         public int SemFetchMeasurementStatus(string selectorString, double timeout, out RFmxWlanMXSemMeasurementStatus measurementStatus)
        {
            int measurementStatusTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.SEMFetchMeasurementStatus(_grpcSessionInfo, selectorString, timeout, out measurementStatusTemp));
            measurementStatus = (RFmxWlanMXSemMeasurementStatus)measurementStatusTemp;
            return result;
        }
         /// <summary>
         /// Returns one double, the total aggregated power, using the single-value steps described
         /// for the first method.
         /// </summary>
         [SecurityCritical]
         public int SemFetchTotalAggregatedPower(string selectorString, double timeout, out double totalAggregatedPower)
        {
            double totalAggregatedPowerTemp = 0;
            var result = TestForError(() => RFmxWlanMXGrpcMethods.SEMFetchTotalAggregatedPower(_grpcSessionInfo, selectorString, timeout, out totalAggregatedPowerTemp));
            totalAggregatedPower = totalAggregatedPowerTemp;
            return result;
        }
#endregion
    }
}
