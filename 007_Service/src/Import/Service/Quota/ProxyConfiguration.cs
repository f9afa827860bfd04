namespace OXPd.Service.Quota {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProxyConfiguration {
        
        private string idField;
        
        private string nameField;
        
        private OXPd.Common.LocalizedString[] localizedNameField;
        
        private OXPd.Common.LocalizedString[] localizedDescriptionField;
        
        private OXPd.Common.WebResourceWithTimeout quotaAgentField;
        
        private bool enablePostAuthCreditsStringCheckField;
        
        private bool enableStartJobPrePromptCheckField;
        
        private OXPd.Common.BrowserTargetCommon startJobUserPromptTargetField;
        
        private OXPd.Common.BrowserTargetCommon limitReachedUserPromptTargetField;
        
        private ushort reconcileMaxRetriesField;
        
        private ushort reconcileRetryIntervalField;
        
        private string serverContextIdField;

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
        [System.Xml.Serialization.XmlArray(Order=2)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedName {
            get {
                return this.localizedNameField;
            }
            set {
                this.localizedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArray(Order=3)]
        [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedDescription {
            get {
                return this.localizedDescriptionField;
            }
            set {
                this.localizedDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Common.WebResourceWithTimeout quotaAgent {
            get {
                return this.quotaAgentField;
            }
            set {
                this.quotaAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enablePostAuthCreditsStringCheck {
            get {
                return this.enablePostAuthCreditsStringCheckField;
            }
            set {
                this.enablePostAuthCreditsStringCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enableStartJobPrePromptCheck {
            get {
                return this.enableStartJobPrePromptCheckField;
            }
            set {
                this.enableStartJobPrePromptCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OXPd.Common.BrowserTargetCommon startJobUserPromptTarget {
            get {
                return this.startJobUserPromptTargetField;
            }
            set {
                this.startJobUserPromptTargetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OXPd.Common.BrowserTargetCommon limitReachedUserPromptTarget {
            get {
                return this.limitReachedUserPromptTargetField;
            }
            set {
                this.limitReachedUserPromptTargetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ushort reconcileMaxRetries {
            get {
                return this.reconcileMaxRetriesField;
            }
            set {
                this.reconcileMaxRetriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ushort reconcileRetryInterval {
            get {
                return this.reconcileRetryIntervalField;
            }
            set {
                this.reconcileRetryIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }

        /// <summary>
        /// If we don't override ToString() then this type won't print the values of its
        /// properties.
        /// </summary>
        public override string ToString() 
        {
            OXPd.Common.OXPdStringBuilder sb = new OXPd.Common.OXPdStringBuilder(id, "id");
            sb.Add(name, "name");
            sb.AddList<Common.LocalizedString>(localizedName, "localizedName");
            sb.AddList<Common.LocalizedString>(localizedDescription, "localizedDescription");
            sb.Add(enablePostAuthCreditsStringCheck, "enablePostAuthCreditStringCheck");
            sb.Add(enableStartJobPrePromptCheck, "enableStartJobPrePromptCheck");
            sb.Add(limitReachedUserPromptTarget, "limitReachedUserPromptTarget");
            sb.Add(quotaAgent, "quotaAgent");
            sb.Add(reconcileMaxRetries, "reconcileMaxRetries");
            sb.Add(reconcileRetryInterval, "reconcileRetryInterval");
            sb.Add(serverContextId, "serverContextId");
            sb.Add(startJobUserPromptTarget, "startJobUserPromptTarget");
            return sb.ToString();
        }
    }
}
