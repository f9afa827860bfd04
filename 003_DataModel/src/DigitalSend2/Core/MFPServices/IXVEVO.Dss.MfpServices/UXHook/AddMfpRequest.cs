using IXVEVO.Dss.App.Web.Framework;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of adding an MFP to the digital sending service (the AddMfp resource,
    /// <see cref="DssResourceUriConstants.DssServiceAddMfp"/>).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddMfpRequest", WrapperNamespace = AddMfpRequest.Namespace, IsWrapped = true)]
    public class AddMfpRequest
    {
        /// <summary>
        /// Namespace of the request: the digital sending service's.
        /// </summary>
        public const string Namespace = DssNamespaceConstants.DssService;
    }
}
