namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Response of the CopyTemplate operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyTemplateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CopyTemplateResponse
    {
        /// <summary>
        /// The template created as the copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Dss.App.Types.BoundDevice BoundDevice;
    }
}
