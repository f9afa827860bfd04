using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Transfer
{
    /// <summary>
    /// WS-Transfer (2004/09) resource factory: Create of a new resource from the request body; the response
    /// carries the endpoint reference of the created resource.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer", ConfigurationName = "IXVEVO.Mfp.App.Web.Services.Framework.Transfer.ResourceFactory")]
    public interface ResourceFactory
    {
        /// <summary>
        /// Creates a resource from the request body.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Create", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/CreateResponse")]
        Message Create(Message request);
    }
}
