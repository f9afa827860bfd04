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
    public partial class ProxyConfiguration {
        
        private string idField;
        
        private string nameField;
        
        private LocalizedString[] localizedNameField;
        
        private LocalizedString[] localizedDescriptionField;
        
        private OXPd.Common.WebResourceWithTimeout authorizationAgentField;
        
        private string[] guestPermissionSetField;
        
        private bool addNewPermissionToGuestPermissionSetField;
        
        private UserOverrides guestUserOverridesField;
        
        private PermissionToSignInMethod[] permissionToSignInMethodMapField;
        
        private string defaultSignInMethodField;
        
        private bool enableSignInChoiceField;
        
        private bool enableChangeNotificationField;
        
        private string serverContextIdField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(id, "id");
            sb.Add(name, "name");
            sb.AddList(localizedName, "localizedName");
            sb.AddList(localizedDescription, "localizedDescription");
            sb.Add(serverContextId, "serverContextId");
            sb.Add(enableSignInChoice, "enableSignInChoice");
            sb.Add(authorizationAgent, "authorizationAgent");
            sb.AddList(guestPermissionSet, "guestPermissionSet");
            sb.Add(guestUserOverrides, "guestUserOverrides");
            sb.Add(addNewPermissionToGuestPermissionSet, "addNewPermissionToGuestPermissionSet");
            sb.Add(defaultSignInMethod, "defaultSignInMethod");
            sb.Add(enableChangeNotification, "enableChangeNotification");
            sb.AddList(permissionToSignInMethodMap, "permissionToSignInMethodMap");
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public LocalizedString[] localizedName {
            get {
                return this.localizedNameField;
            }
            set {
                this.localizedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public LocalizedString[] localizedDescription {
            get {
                return this.localizedDescriptionField;
            }
            set {
                this.localizedDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public WebResourceWithTimeout authorizationAgent {
            get {
                return this.authorizationAgentField;
            }
            set {
                this.authorizationAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PermissionId", IsNullable=false)]
        public string[] guestPermissionSet {
            get {
                return this.guestPermissionSetField;
            }
            set {
                this.guestPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool addNewPermissionToGuestPermissionSet {
            get {
                return this.addNewPermissionToGuestPermissionSetField;
            }
            set {
                this.addNewPermissionToGuestPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public UserOverrides guestUserOverrides {
            get {
                return this.guestUserOverridesField;
            }
            set {
                this.guestUserOverridesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PermissionToSignInMethod[] permissionToSignInMethodMap {
            get {
                return this.permissionToSignInMethodMapField;
            }
            set {
                this.permissionToSignInMethodMapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string defaultSignInMethod {
            get {
                return this.defaultSignInMethodField;
            }
            set {
                this.defaultSignInMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableSignInChoice {
            get {
                return this.enableSignInChoiceField;
            }
            set {
                this.enableSignInChoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableChangeNotification {
            get {
                return this.enableChangeNotificationField;
            }
            set {
                this.enableChangeNotificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }
    }
}
