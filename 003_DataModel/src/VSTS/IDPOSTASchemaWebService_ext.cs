using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace adobe.com.idp.services
{
	#region AuditSpec
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "AuditSpec", Namespace = "http://adobe.com/idp/services")]
    [DebuggerStepThrough]
    public class AuditSpec : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private bool allowedField;
		
		private string eventCodeField;
		
		private string eventIdField;
		
		private string eventNameField;
		
		private string eventNamespaceField;
		
		private string licenseIdField;
		
		private DATE timestampField;
		
		private string userOidField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public bool allowed
        {
            get
            {
                return this.allowedField;
            }
            set
            {
                this.allowedField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string eventCode
        {
            get
            {
                return this.eventCodeField;
            }
            set
            {
                this.eventCodeField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string eventId
        {
            get
            {
                return this.eventIdField;
            }
            set
            {
                this.eventIdField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string eventName
        {
            get
            {
                return this.eventNameField;
            }
            set
            {
                this.eventNameField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string eventNamespace
        {
            get
            {
                return this.eventNamespaceField;
            }
            set
            {
                this.eventNamespaceField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string licenseId
        {
            get
            {
                return this.licenseIdField;
            }
            set
            {
                this.licenseIdField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public DATE timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string userOid
        {
            get
            {
                return this.userOidField;
            }
            set
            {
                this.userOidField = value;
            }
        }
    }
	#endregion

	#region PermissionDTO
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PermissionDTO", Namespace="http://adobe.com/idp/services")]
    [DebuggerStepThrough]
    public class PermissionDTO : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private string permissionField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string permission
        {
            get
            {
                return this.permissionField;
            }
            set
            {
                this.permissionField = value;
            }
        }
    }
	#endregion

	#region WatermarkElementDTO
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "WatermarkElementDTO", Namespace = "http://adobe.com/idp/services")]
    [KnownTypeAttribute(typeof(PermissionDTO))]
    [KnownTypeAttribute(typeof(BLOB))]
    [KnownTypeAttribute(typeof(DATE))]
    [KnownTypeAttribute(typeof(RMInspectResult))]
    [KnownTypeAttribute(typeof(LicenseSpec))]
    [KnownTypeAttribute(typeof(Reason))]
    [KnownTypeAttribute(typeof(AuditSpec))]
    [KnownTypeAttribute(typeof(Principal))]
    [KnownTypeAttribute(typeof(Group))]
    [KnownTypeAttribute(typeof(Locale))]
    [KnownTypeAttribute(typeof(User))]
    [KnownTypeAttribute(typeof(UserImpl))]
    [KnownTypeAttribute(typeof(GroupImpl))]
    [KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [KnownTypeAttribute(typeof(WatermarkSpec))]
    [KnownTypeAttribute(typeof(PolicySpec))]
    [KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(PrincipalReference))]
    [KnownTypeAttribute(typeof(EventSpec))]
    [KnownTypeAttribute(typeof(WatermarkElementSpec))]
    [KnownTypeAttribute(typeof(ValueMapSpec))]
    [KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [KnownTypeAttribute(typeof(ValueMapDTO))]
    [KnownTypeAttribute(typeof(VoucherDTO))]
    [KnownTypeAttribute(typeof(WatermarkDTO))]
    [KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [KnownTypeAttribute(typeof(WatermarkSpec2))]
    [KnownTypeAttribute(typeof(Role))]
    [KnownTypeAttribute(typeof(RoleImpl))]
    [KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [KnownTypeAttribute(typeof(xml.apache.org.xmlsoap.Vector))]
    [DebuggerStepThrough]
    public class WatermarkElementDTO : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private bool deletedField;
		
		private string idField;
		
		private string nameField;
		
		private MyArrayOf_xsd_anyType valuesField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public bool deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
            }
        }
    }
	#endregion

	#region ValueMapDTO
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ValueMapDTO", Namespace="http://adobe.com/idp/services")]
    [DebuggerStepThrough]
    public class ValueMapDTO : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private string keyField;
		
		private string valueField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
	#endregion

	#region ValueMapSpec
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ValueMapSpec", Namespace = "http://adobe.com/idp/services")]
    [DebuggerStepThrough]
    public class ValueMapSpec : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private string keyField;
		
		private string valueField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
	#endregion

	#region WatermarkSpec2
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="WatermarkSpec2", Namespace="http://adobe.com/idp/services")]
    [KnownTypeAttribute(typeof(DATE))]
    [KnownTypeAttribute(typeof(RMInspectResult))]
    [KnownTypeAttribute(typeof(LicenseSpec))]
    [KnownTypeAttribute(typeof(Reason))]
    [KnownTypeAttribute(typeof(AuditSpec))]
    [KnownTypeAttribute(typeof(PermissionDTO))]
    [KnownTypeAttribute(typeof(WatermarkElementDTO))]
    [KnownTypeAttribute(typeof(ValueMapDTO))]
    [KnownTypeAttribute(typeof(ValueMapSpec))]
    [KnownTypeAttribute(typeof(Principal))]
    [KnownTypeAttribute(typeof(Group))]
    [KnownTypeAttribute(typeof(Locale))]
    [KnownTypeAttribute(typeof(User))]
    [KnownTypeAttribute(typeof(UserImpl))]
    [KnownTypeAttribute(typeof(GroupImpl))]
    [KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [KnownTypeAttribute(typeof(WatermarkSpec))]
    [KnownTypeAttribute(typeof(PolicySpec))]
    [KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(PrincipalReference))]
    [KnownTypeAttribute(typeof(EventSpec))]
    [KnownTypeAttribute(typeof(WatermarkElementSpec))]
    [KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [KnownTypeAttribute(typeof(VoucherDTO))]
    [KnownTypeAttribute(typeof(WatermarkDTO))]
    [KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [KnownTypeAttribute(typeof(BLOB))]
    [KnownTypeAttribute(typeof(Role))]
    [KnownTypeAttribute(typeof(RoleImpl))]
    [KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [KnownTypeAttribute(typeof(xml.apache.org.xmlsoap.Vector))]
    [DebuggerStepThrough]
    public class WatermarkSpec2 : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private bool deletedField;
		
		private string idField;
		
		private string nameField;

		private MyArrayOf_xsd_anyType watermarkElementsField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public bool deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType watermarkElements
        {
            get
            {
                return this.watermarkElementsField;
            }
            set
            {
                this.watermarkElementsField = value;
            }
        }
    }
	#endregion

	#region WatermarkElementSpec
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="WatermarkElementSpec", Namespace="http://adobe.com/idp/services")]
    [KnownTypeAttribute(typeof(AbstractPolicySpec))]
    [KnownTypeAttribute(typeof(WatermarkSpec))]
    [KnownTypeAttribute(typeof(xml.apache.org.xmlsoap.Vector))]
    [KnownTypeAttribute(typeof(BLOB))]
    [KnownTypeAttribute(typeof(DATE))]
    [KnownTypeAttribute(typeof(RMInspectResult))]
    [KnownTypeAttribute(typeof(LicenseSpec))]
    [KnownTypeAttribute(typeof(Reason))]
    [KnownTypeAttribute(typeof(AuditSpec))]
    [KnownTypeAttribute(typeof(PermissionDTO))]
    [KnownTypeAttribute(typeof(WatermarkElementDTO))]
    [KnownTypeAttribute(typeof(ValueMapDTO))]
    [KnownTypeAttribute(typeof(ValueMapSpec))]
    [KnownTypeAttribute(typeof(Principal))]
    [KnownTypeAttribute(typeof(Group))]
    [KnownTypeAttribute(typeof(Locale))]
    [KnownTypeAttribute(typeof(User))]
    [KnownTypeAttribute(typeof(UserImpl))]
    [KnownTypeAttribute(typeof(GroupImpl))]
    [KnownTypeAttribute(typeof(LicenseSearchFilterSpec))]
    [KnownTypeAttribute(typeof(PolicySpec))]
    [KnownTypeAttribute(typeof(PolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(AbstractPolicySearchFilterSpec))]
    [KnownTypeAttribute(typeof(PrincipalReference))]
    [KnownTypeAttribute(typeof(EventSpec))]
    [KnownTypeAttribute(typeof(PublishLicenseDTO))]
    [KnownTypeAttribute(typeof(VoucherDTO))]
    [KnownTypeAttribute(typeof(WatermarkDTO))]
    [KnownTypeAttribute(typeof(MyArrayOf_xsd_anyType))]
    [KnownTypeAttribute(typeof(WatermarkSpec2))]
    [KnownTypeAttribute(typeof(Role))]
    [KnownTypeAttribute(typeof(RoleImpl))]
    [KnownTypeAttribute(typeof(PrincipalReferenceImpl))]
    [DebuggerStepThrough]
    public class WatermarkElementSpec : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private bool deletedField;
		
		private string descriptionField;
		
		private string idField;
		
		private string nameField;
		
		private MyArrayOf_xsd_anyType valuesField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public bool deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public MyArrayOf_xsd_anyType values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
            }
        }
    }
	#endregion

	#region Role
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Role", Namespace="http://adobe.com/idp/services")]
    [KnownTypeAttribute(typeof(RoleImpl))]
    [DebuggerStepThrough]
    public class Role : object, IExtensibleDataObject
    {
		private ExtensionDataObject extensionDataField;
		
		private string descriptionField;
		
		private string idField;
		
		private bool mutableField;
		
		private string nameField;
		
		private string oidField;
		
		private string relAppNameField;
		
		public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public bool mutable
        {
            get
            {
                return this.mutableField;
            }
            set
            {
                this.mutableField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string oid
        {
            get
            {
                return this.oidField;
            }
            set
            {
                this.oidField = value;
            }
        }
		
		[DataMemberAttribute(IsRequired=true)]
        public string relAppName
        {
            get
            {
                return this.relAppNameField;
            }
            set
            {
                this.relAppNameField = value;
            }
        }
    }
	#endregion

	#region PrincipalReferenceImpl
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PrincipalReferenceImpl", Namespace="http://adobe.com/idp/services")]
    [DebuggerStepThrough]
    public class PrincipalReferenceImpl : PrincipalReference
    {
		private bool isSystemField;
		
		[DataMemberAttribute(IsRequired=true)]
        public bool isSystem
        {
            get
            {
                return this.isSystemField;
            }
            set
            {
                this.isSystemField = value;
            }
        }
    }
#endregion
}
