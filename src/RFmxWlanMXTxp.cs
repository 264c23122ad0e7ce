/*
 * Groups the TXP configuration and results objects under one sub-object. Both are created in the
 * constructor with the same session, and the two properties return those same instances on every
 * access.
 */
using System.Runtime.Versioning;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <include file='RFmxWlanMXTxp.xml' path='doc/member[@name="T:NationalInstruments.RFmx.WlanMX.RFmxWlanMXTxp"]/*' />
    public sealed class RFmxWlanMXTxp : RFmxWlanMXSubObject
    {
        private RFmxWlanMXTxpConfiguration _txpConfiguration;
        private RFmxWlanMXTxpResults _txpResults;

        internal RFmxWlanMXTxp(RFmxWlanMX session) : base(session)
        {
            // Both children receive the session itself rather than this object, so they work
            // through the session directly.
            _txpConfiguration = new RFmxWlanMXTxpConfiguration(session);
            _txpResults = new RFmxWlanMXTxpResults(session);
        }

        /// <include file='RFmxWlanMXTxpConfiguration.xml' path='doc/member[@name="T:NationalInstruments.RFmx.WlanMX.RFmxWlanMXTxpConfiguration"]/*' />
        public RFmxWlanMXTxpConfiguration Configuration
        {
            get
            {
                return _txpConfiguration;
            }
        }

        /// <include file='RFmxWlanMXTxpResults.xml' path='doc/member[@name="T:NationalInstruments.RFmx.WlanMX.RFmxWlanMXTxpResults"]/*' />
        public RFmxWlanMXTxpResults Results
        {
            get
            {
                return _txpResults;
            }
        }


    }
}
