using NationalInstruments.RFmx.WlanMX.Internal;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides methods to configure the OFDMMOD ACC measurement.</summary>
    public sealed class RFmxWlanMXOfdmModAcc : RFmxWlanMXSubObject
    {
        /// <summary>
        /// The configuration and results objects are created once per instance and never
        /// reassigned, so the properties always return the same objects.
        /// </summary>
        private RFmxWlanMXOfdmModAccConfiguration _ofdmModAccConfiguration;
        private RFmxWlanMXOfdmModAccResults _ofdmModAccResults;

        internal RFmxWlanMXOfdmModAcc(RFmxWlanMX session) : base(session)
        {
            // Both child objects share the parent's session, so they use the same lock and
            // selector handling as the DSSS results class.
            _ofdmModAccConfiguration = new RFmxWlanMXOfdmModAccConfiguration(session);
            _ofdmModAccResults = new RFmxWlanMXOfdmModAccResults(session);
        }

        /// <summary>Gets the object that has methods to configure the OFDMMOD ACC measurement.</summary>
        public RFmxWlanMXOfdmModAccConfiguration Configuration
        {
            get
            {
                return _ofdmModAccConfiguration;
            }
        }

        /// <summary>Gets the object that has methods to fetch measured WLAN OFDM results.</summary>
        public RFmxWlanMXOfdmModAccResults Results
        {
            get
            {
                return _ofdmModAccResults;
            }
        }
    }
}
