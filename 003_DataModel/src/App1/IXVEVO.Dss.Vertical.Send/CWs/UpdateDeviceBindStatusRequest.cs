/*
 * Request message carrying only the ID of a device whose bind status is to be updated.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDeviceBindStatusRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class UpdateDeviceBindStatusRequest
    {
        
        /// <summary>
        /// This element uses the dictionaries namespace, matching the other DeviceID requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string DeviceID;
    }
}
