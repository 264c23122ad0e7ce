namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>Provides the objects that configure and fetch the power ramp measurement.</summary>
    public sealed class RFmxWlanMXPowerRamp : RFmxWlanMXSubObject
    {
        private RFmxWlanMXPowerRampConfiguration _powerRampConfiguration;
        private RFmxWlanMXPowerRampResults _powerRampResults;

        /// <summary>Builds the configuration and results objects once; both share this session.</summary>
        internal RFmxWlanMXPowerRamp(RFmxWlanMX session) : base(session)
        {
            _powerRampConfiguration = new RFmxWlanMXPowerRampConfiguration(session);
            _powerRampResults = new RFmxWlanMXPowerRampResults(session);
        }

        /// <summary>Gets the object that configures the power ramp measurement.</summary>
        public RFmxWlanMXPowerRampConfiguration Configuration
        {
            get
            {
                return _powerRampConfiguration;
            }
        }

        /// <summary>Gets the object that fetches the power ramp measurement results.</summary>
        public RFmxWlanMXPowerRampResults Results
        {
            get
            {
                return _powerRampResults;
            }
        }
    }
}
