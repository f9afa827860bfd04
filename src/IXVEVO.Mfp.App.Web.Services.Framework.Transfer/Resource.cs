using System.ServiceModel;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Transfer
{
    /// <summary>
    /// The WS-Transfer (2004/09) contract of a resource: read it (Get) and replace it (Put); the WS-Management
    /// ResourceURI and SelectorSet headers of the messages pick the resource instance.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer")]
    public interface Resource
    {
        /// <summary>
        /// Gets the representation of the resource.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/GetResponse")]
        [XmlSerializerFormat]
        GetResponse Get(GetRequest request);

        /// <summary>
        /// Replaces the representation of the resource.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Put", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/PutResponse")]
        [XmlSerializerFormat]
        PutResponse Put(PutRequest request);
    }
}
