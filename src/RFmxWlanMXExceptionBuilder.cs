using System;
using System.Resources;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Builds the exception for a driver error, with its text from the library's resources.</summary>
    internal static class RFmxWlanMXExceptionBuilder
    {
        private static readonly ResourceManager Resources = new ResourceManager("NationalInstruments.RFmx.WlanMX.RFmxWlanMXStrings", typeof(RFmxWlanMXExceptionBuilder).Assembly);

        internal static string GetResourceString(string key)
        {
            return Resources.GetString(key);
        }

        internal static Exception RFmxException(string description, Exception inner)
        {
            return new RFmxException(description, inner);
        }
    }
}
