/*
 * Reply message whose only content is the outcome of a license key removal, kept as raw XML.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;


    /// <summary>
    /// Send response to the RemoveLicenseKeyRequest request.
    /// </summary>
    /// <remarks>
    /// Defined in the CON_Dss.Service.Vertical.Device.wsdl.
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseKeyResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveLicenseKeyResponse
    {
        
        /// <summary>
        /// XmlAnyElement keeps whatever element arrives as an unparsed XmlElement, so callers must
        /// read the result out of the XML themselves.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement LicenseKeyResult;
    }
}
