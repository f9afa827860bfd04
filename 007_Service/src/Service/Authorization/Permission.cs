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
    public partial class Permission {
        
        private string idField;
        
        private string nameField;
        
        private LocalizedString localizedNameField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(id, "id");
            sb.Add(name, "name");
            sb.Add(localizedName, "localizedName");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LocalizedString localizedName {
            get {
                return this.localizedNameField;
            }
            set {
                this.localizedNameField = value;
            }
        }
    }
}
