using System;
using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /////////////////////////////////////////////////////////////////////////////
    //Protocol class: BaseSnmpArgs
    //Base class for the SnmpArgs. Contains collection of 
    //SnmpVar items to be sent
    /////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Base class
    /// </summary>
    public abstract class BaseSnmpArgs : KeyedCollection<string, SnmpVar>
    {
        /// <summary>
        /// Each setting travels with the variables. Clone copies a subclass's own settings first,
        /// then CopySettingsTo copies these six and adds the item.
        /// </summary>
        private AbstractAddress address;
        private int port;
        private SnmpRequestType pduType;
        private int timeout;
        private int retries;
        private bool stopOnError;

        /// <summary>
        /// SNMP Port 
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// SnmpRequestType 
        /// </summary>
        public SnmpRequestType Type
        {
            get { return pduType; }
            set { pduType = value; }
        }

        /// <summary>
        /// Number of miliseconds to wait for response.
        /// </summary>
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Number of retries.
        /// </summary>
        public int Retries
        {
            get { return retries; }
            set { retries = value; }
        }

        /// <summary>
        /// A get walk response will quit with next variable returns a value not supported 
        /// </summary>
        public bool StopOnError
        {
            get { return stopOnError; }
            set { stopOnError = value; }
        }

        /// <summary>
        /// Clone 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public abstract BaseSnmpArgs Clone(SnmpVar item);

        /// <summary>
        /// Copies address, port, type, timeout, retries and StopOnError to a clone and adds the item to it
        /// </summary>
        /// <param name="clone"></param>
        /// <param name="item"></param>
        /// <returns>the clone</returns>
        protected BaseSnmpArgs CopySettingsTo(BaseSnmpArgs clone, SnmpVar item)
        {
            // Address is a reference, so the clone shares the same AbstractAddress object. A
            // change to its port shows in every clone.
            clone.Address = Address;
            clone.Port = Port;
            clone.Type = Type;
            clone.Timeout = Timeout;
            clone.Retries = Retries;
            clone.StopOnError = StopOnError;
            // Added after the settings. The clone from Clone starts empty, so it ends up holding
            // only this variable.
            clone.Add(item);
            return clone;
        }

        /// <summary>
        /// Address for SNMP host 
        /// </summary>
        public AbstractAddress Address
        {
            get { return address; }
            set { address = value; }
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
                // This hides the base indexer, so a missing OID gives null instead of
                // KeyNotFoundException. Code that holds the object as a KeyedCollection still gets
                // the throwing base indexer. A null key throws ArgumentNullException from
                // Contains.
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
            // The OID is the key, so a second variable with the same OID makes Add throw
            // ArgumentException. Changing Oid after the item is added does not re-key it.
            return item.Oid;
        }
    }
}
