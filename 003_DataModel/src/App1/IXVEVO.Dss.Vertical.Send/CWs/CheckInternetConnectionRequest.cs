namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of the CheckInternetConnection operation: asks the DSS whether it can reach the internet.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckInternetConnectionRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CheckInternetConnectionRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Empty;
    }
}
