namespace adobe.com.idp.services {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Principal", Namespace="http://adobe.com/idp/services")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoucherDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reason))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Locale))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrincipalReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuditSpec))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WatermarkSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LicenseSpec))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Group))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserImpl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BLOB))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RMInspectResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    public class Principal : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string canonicalNameField;
        
        private string commonNameField;
        
        private string descriptionField;
        
        private MyArrayOf_xsd_anyType directGroupMembershipsField;
        
        private string domainCommonNameField;
        
        private string domainNameField;
        
        private string emailField;
        
        private MyArrayOf_xsd_anyType emailAliasesField;
        
        private MyArrayOf_xsd_anyType groupMembershipsField;
        
        private bool localField;
        
        private bool lockedField;
        
        private string oidField;
        
        private string orgField;
        
        private string principalTypeField;
        
        private MyArrayOf_xsd_anyType roleMembershipField;
        
        private string statusField;
        
        private bool systemField;
        
        private DATE timestampCreatedField;
        
        private DATE timestampUpdatedField;
        
        private System.Nullable<int> visibilityField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string canonicalName {
            get {
                return this.canonicalNameField;
            }
            set {
                this.canonicalNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string commonName {
            get {
                return this.commonNameField;
            }
            set {
                this.commonNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType directGroupMemberships {
            get {
                return this.directGroupMembershipsField;
            }
            set {
                this.directGroupMembershipsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string domainCommonName {
            get {
                return this.domainCommonNameField;
            }
            set {
                this.domainCommonNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType emailAliases {
            get {
                return this.emailAliasesField;
            }
            set {
                this.emailAliasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType groupMemberships {
            get {
                return this.groupMembershipsField;
            }
            set {
                this.groupMembershipsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool local {
            get {
                return this.localField;
            }
            set {
                this.localField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string org {
            get {
                return this.orgField;
            }
            set {
                this.orgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string principalType {
            get {
                return this.principalTypeField;
            }
            set {
                this.principalTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType roleMembership {
            get {
                return this.roleMembershipField;
            }
            set {
                this.roleMembershipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool system {
            get {
                return this.systemField;
            }
            set {
                this.systemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DATE timestampCreated {
            get {
                return this.timestampCreatedField;
            }
            set {
                this.timestampCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DATE timestampUpdated {
            get {
                return this.timestampUpdatedField;
            }
            set {
                this.timestampUpdatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GroupImpl))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Group", Namespace="http://adobe.com/idp/services")]
    public class Group : Principal {
        
        private string groupTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string groupType {
            get {
                return this.groupTypeField;
            }
            set {
                this.groupTypeField = value;
            }
        }
    }
}
