namespace OXPd.Service.QuotaAgent {
    using System.Xml.Serialization;
    using OXPd.Common;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public partial class LimitReachedPostPromptResult {
        
        private PostPromptAction postPromptActionField;
        
        private JobProcessingAddend jobProcessingAddendField;
        
        private CreditsDisplayCriteria creditsDisplayCriteriaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PostPromptAction postPromptAction {
            get {
                return this.postPromptActionField;
            }
            set {
                this.postPromptActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobProcessingAddend jobProcessingAddend {
            get {
                return this.jobProcessingAddendField;
            }
            set {
                this.jobProcessingAddendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CreditsDisplayCriteria creditsDisplayCriteria {
            get {
                return this.creditsDisplayCriteriaField;
            }
            set {
                this.creditsDisplayCriteriaField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(postPromptAction, "postPromptAction");
            sb.Add(jobProcessingAddend, "jobProcessingAddend");
            sb.Add(creditsDisplayCriteria, "creditsDisplayCriteria");
            return sb.ToString();
        }
    }
}
