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
    public partial class UserAuthorizationResult {
        
        private string[] userPermissionSetField;
        
        private UserOverrides authorizedUserOverridesField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.AddList(userPermissionSet, "userPermissionSet", false);
            sb.Add(authorizedUserOverrides, "authorizedUserOverrides");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PermissionId", IsNullable=false)]
        public string[] userPermissionSet {
            get {
                return this.userPermissionSetField;
            }
            set {
                this.userPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserOverrides authorizedUserOverrides {
            get {
                return this.authorizedUserOverridesField;
            }
            set {
                this.authorizedUserOverridesField = value;
            }
        }
    }
}
