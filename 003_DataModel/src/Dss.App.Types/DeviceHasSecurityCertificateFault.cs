/*
 * Data contract whose only serialized member is a free-text Message, stored and returned exactly
 * as set, null included.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DeviceHasSecurityCertificateFault
    {
        private string message;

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
