/*
 * Data contract whose only serialized member is ErrorMessage. The private Message field is not a
 * DataMember, so it never travels with the fault.
 */
namespace IXVEVO.Dss.App.Types 
{
    using System.Runtime.Serialization;


    [DataContract]
    public class VersionMismatchFault
    {
        string Message = string.Empty;

        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }
        
    }
}
