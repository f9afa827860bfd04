using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using OXPd.Common;

namespace OXPd.Service.Accessories
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetSharedAccessoryRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetSharedAccessoryRecordsRequest {
        
        public GetSharedAccessoryRecordsRequest() {
        }
    }

    internal class NamespaceDoc {
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="GetOwnedAccessoryRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class GetOwnedAccessoryRecordsRequest {
        
        public GetOwnedAccessoryRecordsRequest() {
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="EnumerateAccessories", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class EnumerateAccessoriesRequest {
        
        public EnumerateAccessoriesRequest() {
        }
    }
}
