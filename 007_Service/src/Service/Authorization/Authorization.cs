using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Authorization
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetPermissions", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetPermissionsRequest {
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", Order=0)]
        public string languageCode;
        
        public GetPermissionsRequest() {
        }
        
        public GetPermissionsRequest(string languageCode) {
            this.languageCode = languageCode;
        }
    }

    internal class NamespaceDoc {
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetPermissionsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetPermissionsResponse {
        
        [XmlArrayItem(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", Order=0)]
        public OXPd.Service.Authorization.Permission[] GetPermissionsResult;
        
        public GetPermissionsResponse() {
        }
        
        public GetPermissionsResponse(OXPd.Service.Authorization.Permission[] GetPermissionsResult) {
            this.GetPermissionsResult = GetPermissionsResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetSignInMethods", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetSignInMethodsRequest {
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", Order=0)]
        public string languageCode;
        
        public GetSignInMethodsRequest() {
        }
        
        public GetSignInMethodsRequest(string languageCode) {
            this.languageCode = languageCode;
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetSignInMethodsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetSignInMethodsResponse {
        
        [XmlArrayItem(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", Order=0)]
        public OXPd.Service.Authorization.SignInMethod[] GetSignInMethodsResult;
        
        public GetSignInMethodsResponse() {
        }
        
        public GetSignInMethodsResponse(OXPd.Service.Authorization.SignInMethod[] GetSignInMethodsResult) {
            this.GetSignInMethodsResult = GetSignInMethodsResult;
        }
    }
}
