/*
 * Base for session sub-objects: it stores the session given at construction and exposes it
 * internally, so derived classes reach the lock and properties through that reference.
 */
using System.Runtime.Versioning;

namespace NationalInstruments.RFmx.WlanMX
{
    /// <include file='RFmxWlanMXSubObject.xml' path='doc/member[@name="T:NationalInstruments.RFmx.WlanMX.RFmxWlanMXSubObject"]/*' />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class RFmxWlanMXSubObject
    {
        /// <summary>
        /// Only the constructor assigns it in this class.
        /// </summary>
        RFmxWlanMX _session;

        internal RFmxWlanMX Session
        {
            get
            {
                return _session;
            }
        }

        internal RFmxWlanMXSubObject(RFmxWlanMX session)
        {
            _session = session;
        }
    }
}
