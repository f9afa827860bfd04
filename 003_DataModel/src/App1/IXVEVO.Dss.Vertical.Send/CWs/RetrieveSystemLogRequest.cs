namespace IXVEVO.Dss.App.Web.Services
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;

    
    /// <summary>
    /// Contains the request that will be handled by the service when an OXPd 
    /// device requests for a system log. Response will contain the entire system log.
    /// </summary>
    /// <para>
    /// Defined in the CON_Services.Device.Backup.wsdl
    /// </para>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveSystemLogRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RetrieveSystemLogRequest
    {

        /// <summary>
        ///Search criteria for the Services system log (DSSLog.xml).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SearchCriteria;
    }
}
