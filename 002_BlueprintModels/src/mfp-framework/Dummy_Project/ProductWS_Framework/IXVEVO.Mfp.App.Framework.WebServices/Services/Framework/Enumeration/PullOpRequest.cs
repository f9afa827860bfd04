/*
 * Carries one Pull body as the unwrapped WCF request of the Pull operation. The two constructors
 * differ only in whether the body is set at once.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Message of the WS-Enumeration Pull operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PullOpRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public Pull Pull;
        
        public PullOpRequest()
        {
        }
        
        public PullOpRequest(Pull Pull)
        {
            this.Pull = Pull;
        }
    }
}
