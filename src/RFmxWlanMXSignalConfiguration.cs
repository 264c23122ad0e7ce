/*
 * Keeps one RFmxWlanMX per instrument session and signal name. The first request for a name
 * creates it, and later requests return that same object until removal drops it. The per-session
 * dictionaries sit in a ConditionalWeakTable, so each lives only while its instrument session is
 * reachable. A single static lock serializes every lookup, creation and removal across all
 * sessions.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// The signal configuration objects of each instrument session, by signal name, so that a name
    /// opened twice gives the same object.
    /// </summary>
    internal static class RFmxWlanMXSignalConfiguration
    {
        private static readonly ConditionalWeakTable<RFmxInstrMX, Dictionary<string, RFmxWlanMX>> SignalsBySession = new ConditionalWeakTable<RFmxInstrMX, Dictionary<string, RFmxWlanMX>>();
        private static readonly object SignalsLock = new object();

        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession)
        {
            return GetWlanSignalConfiguration(instrSession, RFmxWlanMX.DefaultSignalName);
        }

        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetWlanSignalConfiguration(instrSession, signalName, false);
        }

        /// <summary>
        /// cloning only tells a new object's implementation that the driver already has the signal.
        /// </summary>
        internal static RFmxWlanMX GetWlanSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            lock (SignalsLock)
            {
                // GetOrCreateValue adds an empty dictionary the first time a session is seen.
                Dictionary<string, RFmxWlanMX> signals = SignalsBySession.GetOrCreateValue(instrSession);
                RFmxWlanMX signal;
                if (!signals.TryGetValue(signalName, out signal))
                {
                    // The constructor runs inside the lock, and if it throws, nothing is cached.
                    // cloning matters only here, so a name that is already cached returns the
                    // existing object whatever cloning says.
                    signal = new RFmxWlanMX(instrSession, signalName, cloning);
                    signals.Add(signalName, signal);
                }
                return signal;
            }
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxWlanMX signal)
        {
            lock (SignalsLock)
            {
                Dictionary<string, RFmxWlanMX> signals;
                RFmxWlanMX cached;
                // If the name now maps to a different object, the entry is left in place, so only
                // the object that is cached can remove itself.
                if (SignalsBySession.TryGetValue(instrSession, out signals) && signals.TryGetValue(signal.SignalConfigurationName, out cached) && cached == signal)
                {
                    signals.Remove(signal.SignalConfigurationName);
                }
            }
        }
    }
}
