namespace adobe.com.idp.services {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WatermarkSpec", Namespace="http://adobe.com/idp/services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Locale))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Group))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PermissionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkElementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueMapDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValueMapSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkSpec2))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkElementSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Role))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoleImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(xml.apache.org.xmlsoap.Vector))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuditSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BLOB))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RMInspectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoucherDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Principal))]
    public class WatermarkSpec : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool deletedField;
        
        private string idField;
        
        private string nameField;
        
        private MyArrayOf_xsd_anyType valuesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
}
