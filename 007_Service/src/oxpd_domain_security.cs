namespace OXPd.Domain.Security {
    
    
    internal class NamespaceDoc {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2011/08/18")]
    public class AuthenticatedUserInfo {
        
        private AuthenticationType authenticationTypeField;
        
        private string fullyQualifiedUserNameField;
        
        private string userNameField;
        
        private string displayNameField;
        
        private string sidStringField;
        
        private string ldapBindUserField;
        
        private string homeFolderPathField;
        
        private string userDomainField;
        
        private string ndsContextField;
        
        private string ndsTreeNameField;
        
        private string emailAddressField;
        
        private string exchangeMailboxUriField;
        
        private OXPd.Common.KeyValuePair[] keyValuePairsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AuthenticationType authenticationType {
            get {
                return this.authenticationTypeField;
            }
            set {
                this.authenticationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string fullyQualifiedUserName {
            get {
                return this.fullyQualifiedUserNameField;
            }
            set {
                this.fullyQualifiedUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string sidString {
            get {
                return this.sidStringField;
            }
            set {
                this.sidStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ldapBindUser {
            get {
                return this.ldapBindUserField;
            }
            set {
                this.ldapBindUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string homeFolderPath {
            get {
                return this.homeFolderPathField;
            }
            set {
                this.homeFolderPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string userDomain {
            get {
                return this.userDomainField;
            }
            set {
                this.userDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ndsContext {
            get {
                return this.ndsContextField;
            }
            set {
                this.ndsContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ndsTreeName {
            get {
                return this.ndsTreeNameField;
            }
            set {
                this.ndsTreeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string exchangeMailboxUri {
            get {
                return this.exchangeMailboxUriField;
            }
            set {
                this.exchangeMailboxUriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.KeyValuePair[] keyValuePairs {
            get {
                return this.keyValuePairsField;
            }
            set {
                this.keyValuePairsField = value;
            }
        }
        public override string ToString() {
                    OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.authenticationType, "authenticationType");
                    oxpd.Add(this.fullyQualifiedUserName, "fullyQualifiedUserName");
                    oxpd.Add(this.userName, "userName");
                    oxpd.Add(this.displayName, "displayName");
                    oxpd.Add(this.sidString, "sidString");
                    oxpd.Add(this.ldapBindUser, "ldapBindUser");
                    oxpd.Add(this.homeFolderPath, "homeFolderPath");
                    oxpd.Add(this.userDomain, "userDomain");
                    oxpd.Add(this.ndsContext, "ndsContext");
                    oxpd.Add(this.ndsTreeName, "ndsTreeName");
                    oxpd.Add(this.emailAddress, "emailAddress");
                    oxpd.Add(this.exchangeMailboxUri, "exchangeMailboxUri");
                    oxpd.AddList<OXPd.Common.KeyValuePair>(this.keyValuePairs, "keyValuePairs");
                    return oxpd.ToString();
                }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2011/08/18")]
    public class UserOverrides {
        
        private string faxCompanyNameField;
        
        private string faxBillingCodeField;
        
        private OXPd.Common.EmailAddressWithDisplayName emailFromAddressField;
        
        private OXPd.Common.EmailAddressWithDisplayName[] emailToAddressesField;
        
        private OXPd.Common.EmailAddressWithDisplayName[] emailCCAddressesField;
        
        private OXPd.Common.EmailAddressWithDisplayName[] emailBCCAddressesField;
        
        private string emailSubjectField;
        
        private string emailMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faxCompanyName {
            get {
                return this.faxCompanyNameField;
            }
            set {
                this.faxCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string faxBillingCode {
            get {
                return this.faxBillingCodeField;
            }
            set {
                this.faxBillingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Common.EmailAddressWithDisplayName emailFromAddress {
            get {
                return this.emailFromAddressField;
            }
            set {
                this.emailFromAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.EmailAddressWithDisplayName[] emailToAddresses {
            get {
                return this.emailToAddressesField;
            }
            set {
                this.emailToAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.EmailAddressWithDisplayName[] emailCCAddresses {
            get {
                return this.emailCCAddressesField;
            }
            set {
                this.emailCCAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.EmailAddressWithDisplayName[] emailBCCAddresses {
            get {
                return this.emailBCCAddressesField;
            }
            set {
                this.emailBCCAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string emailSubject {
            get {
                return this.emailSubjectField;
            }
            set {
                this.emailSubjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string emailMessage {
            get {
                return this.emailMessageField;
            }
            set {
                this.emailMessageField = value;
            }
        }
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.emailFromAddress, "emailFromAddress");
            oxpd.Add(this.emailSubject, "emailSubject");
            oxpd.AddList<OXPd.Common.EmailAddressWithDisplayName>(this.emailToAddresses, "emailToAddresses");
            oxpd.Add(this.emailMessage, "emailMessage");
            oxpd.AddList<OXPd.Common.EmailAddressWithDisplayName>(this.emailBCCAddresses, "emailBCCAddresses");
            oxpd.AddList<OXPd.Common.EmailAddressWithDisplayName>(this.emailCCAddresses, "emailCCAddresses");
            oxpd.Add(this.faxCompanyName, "faxCompanyName");
            oxpd.Add(this.faxBillingCode, "faxBillingCode");
            return oxpd.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2011/08/18")]
    public class UserPreferences {
        
        private string autoLaunchAppAccessPointIdField;
        
        private string languageCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string autoLaunchAppAccessPointId {
            get {
                return this.autoLaunchAppAccessPointIdField;
            }
            set {
                this.autoLaunchAppAccessPointIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        public override string ToString() {
            OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.languageCode, "languageCode");
            oxpd.Add(this.autoLaunchAppAccessPointId, "autoLaunchAppAccessPointId");
            return oxpd.ToString();
        }
    }
}
