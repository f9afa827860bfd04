namespace OXPd.Service.QuotaAgent {
    using System.Xml.Serialization;
    using OXPd.Common;
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public partial class ReconcileResult {
        
        private string creditsStringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string creditsString {
            get {
                return this.creditsStringField;
            }
            set {
                this.creditsStringField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(creditsString, "creditsString");
            return sb.ToString();
        }
    }
}
