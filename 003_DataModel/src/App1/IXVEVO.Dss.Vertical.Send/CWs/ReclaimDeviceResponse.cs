/*
 * Reply to ReclaimDeviceRequest, returning the reclaimed device as its only body element.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using IXVEVO.Dss.App.Types;

    /// <summary>
    /// IsWrapped=true places the body inside a ReclaimDeviceResponse element in the digitalsending
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReclaimDeviceResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ReclaimDeviceResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Dss.App.Types.BoundDevice BoundDevice;
    }
}
