namespace IXVEVO.Dss.App.Types
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault of TestBiDiConnection: the DSS cannot reach the device.
    /// </summary>
    [DataContract]
    public class UnableToCommunicateWithDeviceFault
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
