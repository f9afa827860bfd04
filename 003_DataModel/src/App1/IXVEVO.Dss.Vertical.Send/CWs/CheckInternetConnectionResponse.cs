namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Response of the CheckInternetConnection operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckInternetConnectionResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CheckInternetConnectionResponse
    {
        /// <summary>
        /// True when the DSS server is connected to the internet.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool InternetConnection;
    }
}
