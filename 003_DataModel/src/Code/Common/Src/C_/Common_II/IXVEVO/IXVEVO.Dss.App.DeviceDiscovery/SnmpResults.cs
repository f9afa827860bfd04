using System.Collections.ObjectModel;
namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP results class
    /// </summary>
    public partial class SnmpResults : KeyedCollection<string, SnmpVar>
    {
        /// <summary>
        /// This error is for the response as a whole. Each SnmpVar also carries its own Error.
        /// </summary>
        private SnmpErrorType error;
        private BaseSnmpArgs requestArgs;

        /// <summary>
        /// SnmpErrorType 
        /// </summary>
        public SnmpErrorType Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// SnmpCallArgs 
        /// </summary>
        public BaseSnmpArgs RequestArgs
        {
            get { return requestArgs; }
            set { requestArgs = value; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public new SnmpVar this[string key]
        {
            get
            {
                // A missing OID gives null. The base indexer, reached through a KeyedCollection
                // reference, still throws; a null key throws from Contains.
                if (base.Contains(key))
                {
                    return base[key];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Variables are keyed by their OID.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override string GetKeyForItem(SnmpVar item)
        {
            return item.Oid;
        }
    }
}
