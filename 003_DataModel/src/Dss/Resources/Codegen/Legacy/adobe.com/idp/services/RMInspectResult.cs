namespace adobe.com.idp.services
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RMInspectResult", Namespace="http://adobe.com/idp/services")]
    public class RMInspectResult : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string alternateLicenseIdField;
        
        private string docNameField;
        
        private string licenseIdField;
        
        private string licenseIssuingAuthorityField;
        
        private string policyIdField;
        
        private string policyNameField;
        
        private string policySetIdField;
        
        private string policySetNameField;
        
        private string policyTypeField;
        
        private DATE publishTimeField;
        
        private string publisherIdField;
        
        private string publisherNameField;
        
        private string revokeURLField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string alternateLicenseId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string docName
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
        public string licenseIssuingAuthority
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
        public string policyName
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
        public string policySetName
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string policyType
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DATE publishTime
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string publisherId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string publisherName
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string revokeURL
        {
            get;
            set;
        }
    }
}
