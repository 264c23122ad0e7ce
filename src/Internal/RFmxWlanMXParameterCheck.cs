using System;
using System.Linq;

namespace NationalInstruments.RFmx.WlanMX.Internal
{
    /// <summary>
    /// Checks the arguments of the public methods and builds the selector the driver gets. A
    /// selector is parts joined by '/': "signal::NAME" names a signal; the others ("result::NAME",
    /// "offset0", "user0", "segment0", "chain0", "stream0") select within it.
    /// </summary>
    internal static class RFmxWlanMXParameterCheck
    {
        private const string SignalQualifier = "signal::";

        /// <summary>
        /// Drops any signal part of the caller's selector and names the session's own signal
        /// instead, unless it is the default signal, which a selector names by leaving it out.
        /// </summary>
        internal static string ValidateAndUpdateSelectorString(string selectorString, string signalConfigurationName)
        {
            ValidateNotNull(selectorString, "selectorString");
            string rest = string.Join("/", selectorString.Split('/').Where(part => !part.StartsWith(SignalQualifier, StringComparison.Ordinal)));
            if (signalConfigurationName.Equals(RFmxWlanMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                return rest;
            }
            return rest.Length == 0 ? SignalQualifier + signalConfigurationName : SignalQualifier + signalConfigurationName + "/" + rest;
        }

        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            return signalName.StartsWith(SignalQualifier, StringComparison.Ordinal) ? signalName.Substring(SignalQualifier.Length) : signalName;
        }

        internal static void ValidateSignalNotEmpty(string signalName, string parameterName)
        {
            if (string.IsNullOrEmpty(signalName))
            {
                throw new ArgumentException("The signal name must not be empty.", parameterName);
            }
        }

        /// <summary>
        /// Returns the length the arrays share; a null array is left out of the comparison.
        /// </summary>
        internal static int ValidateArrayParameterSizesAreEqual(string[] parameterNames, Array[] arrays)
        {
            int size = -1;
            for (int i = 0; i < arrays.Length; i++)
            {
                if (arrays[i] == null)
                {
                    continue;
                }
                if (size >= 0 && arrays[i].Length != size)
                {
                    throw new ArgumentException("The arrays " + string.Join(", ", parameterNames) + " must have the same size.", parameterNames[i]);
                }
                size = arrays[i].Length;
            }
            return Math.Max(size, 0);
        }

        internal static void ValidateNotNull(object value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }
    }
}
