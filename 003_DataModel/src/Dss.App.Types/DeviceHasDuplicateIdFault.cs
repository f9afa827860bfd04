/*
 * Carries a fault's current network ID, duplicate network ID and message as a data contract.
 * Because the class is marked DataContract, only the three DataMember properties are serialized,
 * not the private backing fields.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DeviceHasDuplicateIdFault
    {
        private string currentNetworkId;
        private string duplicateNetworkId;
        private string message;

        /// <summary>
        /// The setters keep whatever they get, null included. Nothing checks that the current and
        /// duplicate IDs differ.
        /// </summary>
        [DataMember]
        public string CurrentNetworkID
        {
            get
            {
                return currentNetworkId;
            }
            set
            {
                currentNetworkId = value;
            }
        }

        [DataMember]
        public string DuplicateNetworkID
        {
            get
            {
                return duplicateNetworkId;
            }
            set
            {
                duplicateNetworkId = value;
            }
        }

        [DataMember]
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
    }
}
