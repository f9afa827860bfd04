namespace OXPd.Service.CertificateManagement {
    using System.ServiceModel;
    using OXPd.Common;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="ExportCertificatesResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/1" +
        "4")]
    public partial class ExportCertificatesResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", DataType="base64Binary", IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/1" +
            "4", Order=0)]
        public byte[][] ExportCertificatesResult;
        
        public override string ToString()
        {
            bool first = true;
            System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
            if (ExportCertificatesResult != null)
            {
                foreach (byte[] elem in ExportCertificatesResult)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        sb.Append(",");
                    }
                    sb.Append(ByteArrayHelpers.ByteArraySize(elem));
                }
            }
            sb.Append("]");
            return sb.ToString();
        }
        
        public ExportCertificatesResponse() {
        }
        
        public ExportCertificatesResponse(byte[][] ExportCertificatesResult) {
            this.ExportCertificatesResult = ExportCertificatesResult;
        }
    }
}
