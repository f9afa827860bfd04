namespace IXVEVO.Dss.App.Types
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault of TestBiDiConnection: the device cannot reach the DSS (SMTP or bidi).
    /// </summary>
    [DataContract]
    public class DeviceUnableToCommunicateDssFault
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
