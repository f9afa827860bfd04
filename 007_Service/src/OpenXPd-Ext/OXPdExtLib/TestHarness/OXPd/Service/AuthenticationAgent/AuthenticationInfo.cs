namespace OXPd.Service.AuthenticationAgent {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthenticationInfo
    {
        
        private OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfoField;
        
        private string passwordField;
        
        private OXPd.Domain.Security.UserPreferences userPreferencesField;

        private OXPd.Domain.Security.UserOverrides userOverridesField;
        
        public override string ToString()
        {
            Common.OXPdStringBuilder sb = new Common.OXPdStringBuilder(this.authenticatedUserInfo, "authenticatedUserInfo");
            string printPassword = "null";
            if (this.password != null) { printPassword = "********"; }
            sb.Add(printPassword, "password");
            sb.Add(this.userPreferences, "userPreferences");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo
        {
            get
            {
                return this.authenticatedUserInfoField;
            }
            set
            {
                this.authenticatedUserInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Domain.Security.UserPreferences userPreferences
        {
            get
            {
                return this.userPreferencesField;
            }
            set
            {
                this.userPreferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public OXPd.Domain.Security.UserOverrides userOverrides
        {
            get
            {
                return this.userOverridesField;
            }
            set
            {
                this.userOverridesField = value;
            }
        }
    }
}
