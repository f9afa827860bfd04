namespace OXPd.Service.CertificateManagement {
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", ConfigurationName="OXPd.Service.CertificateManagement.ICertificateManagementService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ICertificateManagementService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/ExportCertificates", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/ExportCertificates")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.ExportCertificatesResponse ExportCertificates(OXPd.Service.CertificateManagement.ExportCertificatesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/ImportCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/ImportCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.ImportCertificateResponse ImportCertificate(OXPd.Service.CertificateManagement.ImportCertificateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/RemoveCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14/ICer" +
            "tificateManagementService/RemoveCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.RemoveCertificateResponse RemoveCertificate(OXPd.Service.CertificateManagement.RemoveCertificateRequest request);
    }
}
