using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.CertificateManagement
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="ExportCertificates", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class ExportCertificatesRequest {
        
        public ExportCertificatesRequest() {
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="ImportCertificate", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class ImportCertificateRequest {
        
        [XmlElement(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        public byte[] certificate;
        
        public ImportCertificateRequest() {
        }
        
        public ImportCertificateRequest(byte[] certificate) {
            this.certificate = certificate;
        }
    }

    internal class NamespaceDoc {
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="ImportCertificateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class ImportCertificateResponse {
        
        public ImportCertificateResponse() {
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="RemoveCertificate", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class RemoveCertificateRequest {
        [XmlElement(DataType="base64Binary")]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", Order=0)]
        public byte[] certificate;
        
        public RemoveCertificateRequest() {
        }
        
        public RemoveCertificateRequest(byte[] certificate) {
            this.certificate = certificate;
        }
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperName="RemoveCertificateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", IsWrapped=true)]
    [DebuggerStepThrough()]
    public class RemoveCertificateResponse {
        public RemoveCertificateResponse() {
        }
    }
}
