namespace adobe.com.idp.services
{
    using System.Runtime.Serialization;
    using IXVEVO.Dss.App.RightsManagement;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoucherDTO", Namespace="http://adobe.com/idp/services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueMapSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkElementSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuditSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkSpec2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Role))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(xml.apache.org.xmlsoap.Vector))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.DATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoleImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueMapDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PermissionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkElementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.BLOB))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.RMInspectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Principal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Group))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Locale))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupImpl))]
    public class VoucherDTO : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool auditedField;
        
        private string docKeyField;
        
        private bool onlyEncryptAttachmentsField;
        
        private MyArrayOf_xsd_anyType permissionsField;
        
        private bool plaintextMetadataField;
        
        private WatermarkDTO watermarkField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool audited
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string docKey
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool onlyEncryptAttachments
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType permissions
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool plaintextMetadata
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WatermarkDTO watermark
        {
            get;
            set;
        }
    }
}
