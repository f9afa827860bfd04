namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /////////////////////////////////////////////////////////////////////////////
    //Protocol class: SnmpArgs
    //SNMP version 2c arguments
    /////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Snmpv2c Arguments 
    /// </summary>
    public partial class Snmpv2cArgs : BaseSnmpArgs
    {
        //Default to public - standard default for everything that doesn't have a specific community string
        private const string defaultCommunityName = "public";

        private string communityName;
        private bool useDefaultJDPort;
        private int nonRepeaters;
        private int maxRepetitions;

        /// <summary>
        /// Arguments with the default community name
        /// </summary>
        public Snmpv2cArgs()
        {
            // Every instance starts with "public". Clone builds on this default and then
            // overwrites it.
            communityName = defaultCommunityName;
        }

        /// <summary>
        /// Community Name for SnmpV2c 
        /// </summary>
        public string CommunityName
        {
            get { return communityName; }
            set { communityName = value; }
        }

        /// <summary>
        /// When true, this will build the port up from the host-provided IP address given to the this
        /// program and override whatever port is in the args. 
        /// </summary>
        public bool UseDefaultJDPort
        {
            get { return useDefaultJDPort; }
            set { useDefaultJDPort = value; }
        }

        /// <summary>
        /// Used by SNMP V2 GetBulk for the number of Non-Repeating fields to GetBulk for. For SNMP V1 walks, or walks against deviecs
        /// that don't support GetBulk (most v1 SNMP devices), make this 0
        /// </summary>
        public int NonRepeaters
        {
            // 0 by default, as is MaxRepetitions. The GetBulk settings are therefore off unless
            // set.
            get { return nonRepeaters; }
            set { nonRepeaters = value; }
        }

        /// <summary>
        /// See NonRepeaters documentation for explanation.  Make this 0 if you do not wish to make use of GetBulk functionality
        /// </summary>
        public int MaxRepetitions
        {
            get { return maxRepetitions; }
            set { maxRepetitions = value; }
        }

        /// <summary>
        /// Arguments with the same settings holding only the given variable
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override BaseSnmpArgs Clone(SnmpVar item)
        {
            // Copies the four v2c settings; CopySettingsTo then copies the shared ones and adds
            // item. A new field must be copied here too, or clones silently lose it.
            Snmpv2cArgs clone = new Snmpv2cArgs();
            clone.CommunityName = CommunityName;
            clone.UseDefaultJDPort = UseDefaultJDPort;
            clone.NonRepeaters = NonRepeaters;
            clone.MaxRepetitions = MaxRepetitions;
            return CopySettingsTo(clone, item);
        }
    }
}
