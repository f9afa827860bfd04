/*
 * Carries the PullResponse body as the unwrapped WCF answer of the Pull operation, so its element
 * sits directly in the SOAP body.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Answer of the WS-Enumeration Pull operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PullOpResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public PullResponse PullResponse;
        
        public PullOpResponse()
        {
        }
        
        /// <summary>
        /// Stores the body as given.
        /// </summary>
        public PullOpResponse(PullResponse PullResponse)
        {
            this.PullResponse = PullResponse;
        }
    }
}
