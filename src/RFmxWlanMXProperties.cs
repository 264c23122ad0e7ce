/*
 * Forwards typed reads and writes of a signal property to the session implementation. It converts
 * the property id enum to its int value and passes the selector and value through unchanged. Each
 * method returns the implementation's status as is, with no check here.
 */
using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Reads and writes the signal's properties through its implementation, by property id. The
    /// callers hold the session lock and pass a selector that is already validated.
    /// </summary>
    internal sealed class RFmxWlanMXProperties : RFmxWlanMXSubObject
    {
        /// <summary>
        /// Holds no state of its own, so every call goes through the session given here.
        /// </summary>
        internal RFmxWlanMXProperties(RFmxWlanMX session) : base(session)
        {
        }

        internal int GetInt(RFmxWlanMXPropertyId id, string selectorString, out int value)
        {
            return Session.Impl.GetAttributeI32(selectorString, (int)id, out value);
        }

        internal int SetInt(RFmxWlanMXPropertyId id, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, (int)id, value);
        }

        internal int GetDouble(RFmxWlanMXPropertyId id, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, (int)id, out value);
        }

        internal int SetDouble(RFmxWlanMXPropertyId id, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, (int)id, value);
        }

        internal int GetBool(RFmxWlanMXPropertyId id, string selectorString, out bool value)
        {
            // Booleans use the 32-bit integer attribute call, through its overload that takes a
            // bool; there is no separate boolean call.
            return Session.Impl.GetAttributeI32(selectorString, (int)id, out value);
        }

        internal int SetBool(RFmxWlanMXPropertyId id, string selectorString, bool value)
        {
            return Session.Impl.SetAttributeI32(selectorString, (int)id, value);
        }

        internal int GetString(RFmxWlanMXPropertyId id, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, (int)id, out value);
        }

        internal int SetString(RFmxWlanMXPropertyId id, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, (int)id, value);
        }
    }
}
