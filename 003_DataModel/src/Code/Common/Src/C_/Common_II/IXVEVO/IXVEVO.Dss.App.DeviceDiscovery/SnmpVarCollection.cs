using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP variable collection
    /// </summary>
    public partial class SnmpVarCollection : KeyedCollection<string, SnmpVar>
    {
        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public new SnmpVar this[string key]
        {
            get
            {
                // A missing OID gives null rather than KeyNotFoundException. A null key still
                // throws from Contains.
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
            // The OID is the key, so a second variable with the same OID cannot be added.
            return item.Oid;
        }
    }
}
