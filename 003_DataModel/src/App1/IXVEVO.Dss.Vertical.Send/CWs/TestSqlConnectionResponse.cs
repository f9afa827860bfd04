namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// TestSucceeded is unqualified under XmlSerializer, and false covers any failed test.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestSqlConnectionResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class TestSqlConnectionResponse
    {

        /// <para xml:lang="en">
        /// Indicates whether the test succeeded or not
        /// </para>
        /// <para>
        /// Defined in the CON_Service.Setting.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TestSucceeded;
    }
}
