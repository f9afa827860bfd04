namespace OXPd.Service.Test {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using OXPd.Common;
    
    
    internal class NamespaceDoc {
        
        public NamespaceDoc() {
        }
    }
    
    [MessageContract(WrapperName="SyncEchoBinary", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SyncEchoBinaryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=0)]
        public byte[] data;
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=1)]
        public uint millisecondsDelay;
        
        public SyncEchoBinaryRequest() {
        }
        
        public SyncEchoBinaryRequest(byte[] data, uint millisecondsDelay) {
            this.data = data;
            this.millisecondsDelay = millisecondsDelay;
        }
    }
    
    [MessageContract(WrapperName="SyncEchoBinaryResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SyncEchoBinaryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=0)]
        public byte[] SyncEchoBinaryResult;
        
        public SyncEchoBinaryResponse() {
        }
        
        public SyncEchoBinaryResponse(byte[] SyncEchoBinaryResult) {
            this.SyncEchoBinaryResult = SyncEchoBinaryResult;
        }
    }
    
    [MessageContract(WrapperName="AsyncEchoBinary", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AsyncEchoBinaryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=0)]
        public byte[] data;
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=1)]
        public uint millisecondsDelay;
        
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=2)]
        public OXPd.Common.WebResourceWithTimeout callback;
        
        public AsyncEchoBinaryRequest() {
        }
        
        public AsyncEchoBinaryRequest(byte[] data, uint millisecondsDelay, OXPd.Common.WebResourceWithTimeout callback) {
            this.data = data;
            this.millisecondsDelay = millisecondsDelay;
            this.callback = callback;
        }
    }
    
    [MessageContract(WrapperName="AsyncEchoBinaryResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AsyncEchoBinaryResponse {
        
        public AsyncEchoBinaryResponse() {
        }
    }
    
    [MessageContract(WrapperName="AsyncEchoBinaryComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AsyncEchoBinaryComplete {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=0)]
        public byte[] data;
        
        public AsyncEchoBinaryComplete() {
        }
        
        public AsyncEchoBinaryComplete(byte[] data) {
            this.data = data;
        }

        public override string ToString() {
            return ByteArrayHelpers.ByteArraySize(data);
        }
    }
    
    [MessageContract(WrapperName="GetScreenCapture", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetScreenCaptureRequest {
        
        public GetScreenCaptureRequest() {
        }
    }
    
    [MessageContract(WrapperName="GetScreenCaptureResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetScreenCaptureResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", Order=0)]
        public byte[] GetScreenCaptureResult;
        
        public GetScreenCaptureResponse() {
        }
        
        public GetScreenCaptureResponse(byte[] GetScreenCaptureResult) {
            this.GetScreenCaptureResult = GetScreenCaptureResult;
        }

        public override string ToString() {
			return ByteArrayHelpers.ByteArraySize(this.GetScreenCaptureResult);
        }
    }
}
