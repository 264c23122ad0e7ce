namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides the objects that configure and fetch the spectral emission mask (SEM) measurement.</summary>
    public sealed class RFmxWlanMXSem : RFmxWlanMXSubObject
    {
        private RFmxWlanMXSemConfiguration _semConfiguration;
        private RFmxWlanMXSemResults _semResults;

        /// <summary>Builds the configuration and results objects once; both share this session.</summary>
        internal RFmxWlanMXSem(RFmxWlanMX session) : base(session)
        {
            _semConfiguration = new RFmxWlanMXSemConfiguration(session);
            _semResults = new RFmxWlanMXSemResults(session);
        }

        /// <summary>Gets the object that configures the spectral emission mask (SEM) measurement.</summary>
        public RFmxWlanMXSemConfiguration Configuration
        {
            get
            {
                return _semConfiguration;
            }
        }

        /// <summary>Gets the object that fetches the spectral emission mask (SEM) measurement results.</summary>
        public RFmxWlanMXSemResults Results
        {
            get
            {
                return _semResults;
            }
        }
    }
}
