namespace OXPd.Service.Authorization {
    using System.Xml.Serialization;
    using OXPd.Common;
    using OXPd.Domain.Security;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18")]
    public partial class PermissionToSignInMethod {
        
        private string permissionIdField;
        
        private string signInMethodIdField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(permissionId, "permissionId");
            sb.Add(signInMethodId, "signInMethodId");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string permissionId {
            get {
                return this.permissionIdField;
            }
            set {
                this.permissionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string signInMethodId {
            get {
                return this.signInMethodIdField;
            }
            set {
                this.signInMethodIdField = value;
            }
        }
    }
}
