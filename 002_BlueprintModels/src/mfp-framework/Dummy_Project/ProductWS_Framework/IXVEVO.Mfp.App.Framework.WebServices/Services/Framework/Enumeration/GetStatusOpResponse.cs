/*
 * Carries a GetStatusResponse body as an unwrapped WCF message, so its element is the SOAP body
 * itself, with no wrapper.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Answer of the WS-Enumeration GetStatus operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatusOpResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public GetStatusResponse GetStatusResponse;
        
        public GetStatusOpResponse()
        {
        }
        
        /// <summary>
        /// Stores the given body unchanged, null included.
        /// </summary>
        public GetStatusOpResponse(GetStatusResponse GetStatusResponse)
        {
            this.GetStatusResponse = GetStatusResponse;
        }
    }
}
