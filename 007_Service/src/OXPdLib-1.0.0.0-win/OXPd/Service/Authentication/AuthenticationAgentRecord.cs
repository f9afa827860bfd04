namespace OXPd.Service.Authentication {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthenticationAgentRecord
    {
        
        private string idField;
        
        private string nameField;
        
        private OXPd.Common.LocalizedString[] localizedNameField;
        
        private OXPd.Common.LocalizedString[] localizedDescriptionField;
        
        private OXPd.Common.WebResourceWithTimeout authenticationAgentField;
        
        private bool enablePrePromptCheckField;
        
        private OXPd.Common.BrowserTargetCommon userPromptTargetField;

        private bool enableSignoutNotificationField;

        private ushort signoutNotificationMaxRetriesField;

        private ushort signoutNotificationRetryIntervalField;
        
        private string serverContextIdField;

        public override string ToString()
        {
            Common.OXPdStringBuilder sb = new Common.OXPdStringBuilder(this.id, "id");
            sb.Add(this.name, "name");
            sb.AddList(this.localizedName, "localizedName");
            sb.AddList(this.localizedDescription, "localizedDescription");
            sb.Add(this.serverContextId, "serverContextId");
            sb.Add(this.enablePrePromptCheck, "enablePrePromptCheck");
            sb.Add(this.userPromptTarget, "userPromptTarget");
            sb.Add(this.authenticationAgent, "authenticationAgent");
            sb.Add(this.enableSignoutNotification, "enableSignoutNotification");
            sb.Add(this.signoutNotificationMaxRetries, "signoutNotificationMaxRetries");
            sb.Add(this.signoutNotificationRetryInterval, "signoutNotificationRetryInterval");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalizedString", Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedName
        {
            get
            {
                return this.localizedNameField;
            }
            set
            {
                this.localizedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalizedString", Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedDescription
        {
            get
            {
                return this.localizedDescriptionField;
            }
            set
            {
                this.localizedDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Common.WebResourceWithTimeout authenticationAgent
        {
            get
            {
                return this.authenticationAgentField;
            }
            set
            {
                this.authenticationAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enablePrePromptCheck
        {
            get
            {
                return this.enablePrePromptCheckField;
            }
            set
            {
                this.enablePrePromptCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OXPd.Common.BrowserTargetCommon userPromptTarget
        {
            get
            {
                return this.userPromptTargetField;
            }
            set
            {
                this.userPromptTargetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool enableSignoutNotification
        {
            get
            {
                return this.enableSignoutNotificationField;
            }
            set
            {
                this.enableSignoutNotificationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ushort signoutNotificationMaxRetries
        {
            get
            {
                return this.signoutNotificationMaxRetriesField;
            }
            set
            {
                this.signoutNotificationMaxRetriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public ushort signoutNotificationRetryInterval
        {
            get
            {
                return this.signoutNotificationRetryIntervalField;
            }
            set
            {
                this.signoutNotificationRetryIntervalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string serverContextId
        {
            get
            {
                return this.serverContextIdField;
            }
            set
            {
                this.serverContextIdField = value;
            }
        }
    }
}
