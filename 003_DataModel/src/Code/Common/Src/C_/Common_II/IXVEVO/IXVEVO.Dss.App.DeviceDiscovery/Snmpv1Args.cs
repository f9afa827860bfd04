namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /////////////////////////////////////////////////////////////////////////////
    //Protocol class: SnmpArgs
    //SNMP version 1 arguments
    /////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Used as input to SnmpAgent
    /// </summary>
    public partial class Snmpv1Args : BaseSnmpArgs
    {
        //Default to public - standard default for everything that doesn't have a specific community string
        private const string defaultCommunityName = "public";

        private string communityName;
        private bool useDefaultJDPort;

        /// <summary>
        /// Arguments with the default community name
        /// </summary>
        public Snmpv1Args()
        {
            // Every instance starts with "public". Clone builds on this default and then
            // overwrites it.
            communityName = defaultCommunityName;
        }

        /// <summary>
        /// Community name for use with snmpv1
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
        /// Arguments with the same settings holding only the given variable
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override BaseSnmpArgs Clone(SnmpVar item)
        {
            // This class's own settings are copied here, and the shared ones by CopySettingsTo. A
            // field added to this class must be copied here too, or clones lose it.
            Snmpv1Args clone = new Snmpv1Args();
            clone.CommunityName = CommunityName;
            clone.UseDefaultJDPort = UseDefaultJDPort;
            // The clone holds only item, so one variable can be sent with the same settings.
            return CopySettingsTo(clone, item);
        }
    }
}
