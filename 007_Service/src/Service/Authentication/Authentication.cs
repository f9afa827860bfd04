using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Authentication
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetAuthenticationAgentRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetAuthenticationAgentRecordsRequest {
        public GetAuthenticationAgentRecordsRequest() {
        }
    }

    internal class NamespaceDoc {
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetAuthenticationAgentRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetAuthenticationAgentRecordsResponse {
        
        [XmlArrayItem(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18", Order=0)]
        public OXPd.Service.Authentication.AuthenticationAgentRecord[] GetAuthenticationAgentRecordsResult;
        
        public GetAuthenticationAgentRecordsResponse() {
        }
        
        public GetAuthenticationAgentRecordsResponse(OXPd.Service.Authentication.AuthenticationAgentRecord[] GetAuthenticationAgentRecordsResult) {
            this.GetAuthenticationAgentRecordsResult = GetAuthenticationAgentRecordsResult;
        }
    }
}
