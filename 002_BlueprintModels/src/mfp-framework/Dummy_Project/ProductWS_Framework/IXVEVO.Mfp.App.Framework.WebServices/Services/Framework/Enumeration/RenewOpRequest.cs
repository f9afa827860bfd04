/*
 * Carries a Renew body as the unwrapped WCF request of the Renew operation. The body element, in
 * the enumeration namespace, is the whole SOAP body.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Message of the WS-Enumeration Renew operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RenewOpRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public Renew Renew;
        
        public RenewOpRequest()
        {
        }
        
        public RenewOpRequest(Renew Renew)
        {
            this.Renew = Renew;
        }
    }
}
