namespace OXPd.Service.QuotaAgent {
    using System.Xml.Serialization;
    using OXPd.Common;
    using OXPd.Domain.Job;
    using OXPd.Domain.Media;
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public partial class JobProcessingAddend {
        
        private long totalCreditsAddendField;
        
        private long monoImpressionCreditsAddendField;
        
        private long colorImpressionCreditsAddendField;
        
        private LimitReachedAction limitReachedActionField;
        
        private DialogMessage limitReachedMessageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long totalCreditsAddend {
            get {
                return this.totalCreditsAddendField;
            }
            set {
                this.totalCreditsAddendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long monoImpressionCreditsAddend {
            get {
                return this.monoImpressionCreditsAddendField;
            }
            set {
                this.monoImpressionCreditsAddendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long colorImpressionCreditsAddend {
            get {
                return this.colorImpressionCreditsAddendField;
            }
            set {
                this.colorImpressionCreditsAddendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LimitReachedAction limitReachedAction {
            get {
                return this.limitReachedActionField;
            }
            set {
                this.limitReachedActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DialogMessage limitReachedMessage {
            get {
                return this.limitReachedMessageField;
            }
            set {
                this.limitReachedMessageField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(totalCreditsAddend, "totalCreditsAddend");
            sb.Add(monoImpressionCreditsAddend, "monoImpressionCreditsAddend");
            sb.Add(colorImpressionCreditsAddend, "colorImpressionCreditsAddend");
            sb.Add(limitReachedAction, "limitReachedAction");
            sb.Add(limitReachedMessage, "limitReachedMessage");
            return sb.ToString();
        }
    }
}
