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

        /// <summary>
        /// Hash of the community name
        /// </summary>
        public override int GetHashCode()
        {
            // A null name hashes like an empty one, so GetHashCode never throws. Credentials that
            // are Equal still get the same hash.
            return (communityName ?? string.Empty).GetHashCode();
        }

        /// <summary>
        /// Equal when the other is an SNMP V1 credential with the same community name
        /// </summary>
        public override bool Equals(object obj)
        {
            SnmpV1GetCredential other = obj as SnmpV1GetCredential;
            // The comparison is ordinal, so names differing only in case are different
            // credentials. Subclasses pass the "as" test too.
            return other != null && string.Equals(communityName, other.communityName, StringComparison.Ordinal);
        }
    }
}
