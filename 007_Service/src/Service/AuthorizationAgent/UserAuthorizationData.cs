namespace OXPd.Service.AuthorizationAgent {
    using System.Xml.Serialization;
    using OXPd.Common;
    using OXPd.Domain.Security;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18")]
    public partial class UserAuthorizationData {
        
        private AuthenticatedUserInfo authenticatedUserInfoField;
        
        private string authenticationAgentIdField;
        
        private string authenticationAgentNameField;
        
        private UserOverrides authenticatedUserOverridesField;

        private OXPd.Common.Timestamp timestampField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(timestamp, "timestamp");
            sb.Add(authenticatedUserInfo, "authenticatedUserInfo");
            sb.Add(authenticatedUserOverrides, "authenticatedUserOverrides");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AuthenticatedUserInfo authenticatedUserInfo {
            get {
                return this.authenticatedUserInfoField;
            }
            set {
                this.authenticatedUserInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authenticationAgentId {
            get {
                return this.authenticationAgentIdField;
            }
            set {
                this.authenticationAgentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authenticationAgentName {
            get {
                return this.authenticationAgentNameField;
            }
            set {
                this.authenticationAgentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserOverrides authenticatedUserOverrides {
            get {
                return this.authenticatedUserOverridesField;
            }
            set {
                this.authenticatedUserOverridesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public OXPd.Common.Timestamp timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
    }
}
