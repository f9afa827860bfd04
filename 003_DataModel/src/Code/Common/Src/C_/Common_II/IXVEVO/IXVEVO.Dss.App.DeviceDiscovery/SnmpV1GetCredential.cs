using System;

using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SnmpV1GetCredential for credential handling with SNMP V1
    /// </summary>
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public class SnmpV1GetCredential : Credential
    {
        private string communityName;

        /// <summary>
        /// Get/set the community name
        /// </summary>
        public string CommunityName
        {
            get { return communityName; }
            set { communityName = value; }
        }
    }
}
