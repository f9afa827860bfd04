using System.ServiceModel;
using System.ServiceModel.Web;

using System.Xml;
using System.IO;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The WCF interface contract for the Digital Sending Service
    /// </summary>
    [ServiceContract(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName = "IXVEVO.Dss.App.Web.Services.IDssOxpHttpService")]
    public interface IDssOxpHttpService
    {
        /// <summary>
        /// Post Scan Job from Device to DSS.  DSS will find the appropriate templates.
        /// and post data to stubs.
        /// </summary>
        [WebInvoke(Method = "*")]
        [OperationContract]
        XmlElement PostOxpJob(Stream input);

        /// <summary>
        /// Retrieve OXP stubs for the device.
        /// </summary>
        [WebInvoke(Method = "*")]
        [OperationContract]
        XmlElement RetrieveOxpStub(Stream input);

        /// <summary>
        /// Retrieve Exit OXP stubs for the device
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*")]
        XmlElement RetrieveOxpExitStub(Stream input);

        /// <summary>
        /// Method "*" accepts any HTTP verb, and the raw Stream parameter hands over the request
        /// body unparsed, so the implementation must read and parse the XML itself. The reply goes
        /// back as a bare XmlElement.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "*")]
        XmlElement RetrieveFormOxpStub(Stream input);

    }
}
