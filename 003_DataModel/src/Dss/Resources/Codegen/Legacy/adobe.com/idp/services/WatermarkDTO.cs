namespace adobe.com.idp.services
{
    using System.Runtime.Serialization;
    using IXVEVO.Dss.App.RightsManagement;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WatermarkDTO", Namespace="http://adobe.com/idp/services")]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoleImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueMapDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PermissionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkElementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.DATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.BLOB))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(adobe.com.idp.services.RMInspectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoucherDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Principal))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Group))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Locale))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupImpl))]
    public class WatermarkDTO : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool deletedField;
        
        private string idField;
        
        private string nameField;
        
        private MyArrayOf_xsd_anyType watermarkElementsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool deleted
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string id
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType watermarkElements
        {
            get;
            set;
        }
    }
}
