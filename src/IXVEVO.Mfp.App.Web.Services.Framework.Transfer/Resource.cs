using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Transfer
{
    /// <summary>
    /// WS-Transfer (2004/09) resource: Get, Put and Delete of the XML representation of the resource at the
    /// endpoint address (selectors travel as address headers).
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer", ConfigurationName = "IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource")]
    public interface Resource
    {
        /// <summary>
        /// Returns the representation of the resource.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/GetResponse")]
        Message Get(Message request);

        /// <summary>
        /// Replaces the representation of the resource with the request body.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Put", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/PutResponse")]
        Message Put(Message request);

        /// <summary>
        /// Deletes the resource.
        /// </summary>
        [OperationContract(Action = "http://schemas.xmlsoap.org/ws/2004/09/transfer/Delete", ReplyAction = "http://schemas.xmlsoap.org/ws/2004/09/transfer/DeleteResponse")]
        Message Delete(Message request);
    }
}
