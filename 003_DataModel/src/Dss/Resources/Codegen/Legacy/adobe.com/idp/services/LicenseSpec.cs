namespace adobe.com.idp.services
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseSpec", Namespace="http://adobe.com/idp/services")]
    public class LicenseSpec : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string alternateIdField;
        
        private string licenseXMLField;
        
        private int revocationReasonField;
        
        private string revocationURLField;
        
        private bool revokedField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string alternateId
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string licenseXML
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int revocationReason
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string revocationURL
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool revoked
        {
            get;
            set;
        }
    }
}
