/*
 * Carries a Release body as the unwrapped WCF request of the Release operation. The body element,
 * in the enumeration namespace, is the whole SOAP body.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Message of the WS-Enumeration Release operation.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseOpRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", Order=0)]
        public Release Release;
        
        public ReleaseOpRequest()
        {
        }
        
        public ReleaseOpRequest(Release Release)
        {
            this.Release = Release;
        }
    }
}
