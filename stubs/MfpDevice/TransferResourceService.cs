// Stand-in for an HP MFP device (its WS-Transfer settings resources); the device itself is not rebuilt here.
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;
using OXPd.Faults;

namespace MfpDevice
{
    /// <summary>
    /// The device's settings resources as WS-Transfer serves them: a Put keeps the representation
    /// under the resource URI of the request and answers with it, a Get answers with the one kept there; a resource
    /// never put is not there (a fault).
    /// </summary>
    public class TransferResourceService : Resource
    {
        private const string WsManagementNamespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd";

        private readonly Dictionary<string, XmlElement> resources = new Dictionary<string, XmlElement>();

        public GetResponse Get(GetRequest request)
        {
            string resourceUri = RequestedResourceUri();
            XmlElement representation;
            if (!resources.TryGetValue(resourceUri, out representation))
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The device has no resource " + resourceUri + ".");
            }
            GetResponse response = new GetResponse();
            response.GetResponseBody = (XmlElement)representation.CloneNode(true);
            return response;
        }

        public PutResponse Put(PutRequest request)
        {
            string resourceUri = RequestedResourceUri();
            if (request.PutRequestBody == null)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "A Put carries the representation of " + resourceUri + ".");
            }
            resources[resourceUri] = (XmlElement)request.PutRequestBody.CloneNode(true);
            PutResponse response = new PutResponse();
            response.PutResponseBody = (XmlElement)request.PutRequestBody.CloneNode(true);
            return response;
        }

        /// <summary>
        /// The text of the request's WS-Management ResourceURI header, read from the message itself: Mono's
        /// WCF writes and reads message-contract headers with the data-contract serializer even under
        /// XmlSerializerFormat, so the typed header arrives empty, but its text is the URI either way.
        /// </summary>
        private static string RequestedResourceUri()
        {
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            int index = headers.FindHeader("ResourceURI", WsManagementNamespace);
            if (index < 0)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The request names no resource (ResourceURI header).");
            }
            XmlDocument header = new XmlDocument();
            header.Load(headers.GetReaderAtHeader(index));
            return header.DocumentElement.InnerText.Trim();
        }
    }
}
