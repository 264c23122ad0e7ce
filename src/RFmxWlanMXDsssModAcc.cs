namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides the objects that configure and fetch the DSSS modulation accuracy measurement.</summary>
    public sealed class RFmxWlanMXDsssModAcc : RFmxWlanMXSubObject
    {
        private RFmxWlanMXDsssModAccConfiguration _dsssModAccConfiguration;
        private RFmxWlanMXDsssModAccResults _dsssModAccResults;

        /// <summary>Builds the configuration and results objects once; both share this session.</summary>
        internal RFmxWlanMXDsssModAcc(RFmxWlanMX session) : base(session)
        {
            _dsssModAccConfiguration = new RFmxWlanMXDsssModAccConfiguration(session);
            _dsssModAccResults = new RFmxWlanMXDsssModAccResults(session);
        }

        /// <summary>Gets the object that configures the DSSS modulation accuracy measurement.</summary>
        public RFmxWlanMXDsssModAccConfiguration Configuration
        {
            get
            {
                return _dsssModAccConfiguration;
            }
        }

        /// <summary>Gets the object that fetches the DSSS modulation accuracy measurement results.</summary>
        public RFmxWlanMXDsssModAccResults Results
        {
            get
            {
                return _dsssModAccResults;
            }
        }
    }
}
