namespace adobe.com.idp.services
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishLicenseDTO", Namespace="http://adobe.com/idp/services")]
    public class PublishLicenseDTO : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] docKeyField;
        
        private string edcDataField;
        
        private bool encryptAttachmentsField;
        
        private bool encryptMetadataField;
        
        private string encryptionAlgorithmAndKeySizeField;
        
        private string licenseIdField;
        
        private string licenseXmlField;
        
        private string policyIdField;
        
        private string policySetIdField;
        
        private string policyXmlField;
        
        private VoucherDTO voucherField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] docKey
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string edcData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool encryptAttachments
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool encryptMetadata
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string encryptionAlgorithmAndKeySize
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string licenseId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string licenseXml
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string policyId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string policySetId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string policyXml
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public VoucherDTO voucher
        {
            get;
            set;
        }
    }
}
