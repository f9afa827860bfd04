/*
 * Carries the RenewResponse body as the unwrapped WCF answer of the Renew operation. With
 * IsWrapped false, its element is placed directly in the SOAP body.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Answer of the WS-Enumeration Renew operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RenewOpResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public RenewResponse RenewResponse;
        
        public RenewOpResponse()
        {
        }
        
        public RenewOpResponse(RenewResponse RenewResponse)
        {
            this.RenewResponse = RenewResponse;
        }
    }
}
