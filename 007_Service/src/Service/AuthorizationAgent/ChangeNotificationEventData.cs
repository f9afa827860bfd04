namespace OXPd.Service.AuthorizationAgent {
    using System.Xml.Serialization;
    using OXPd.Common;
    using OXPd.Domain.Security;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18")]
    public partial class ChangeNotificationEventData {
        
        private ChangeNotificationEventCode eventCodeField;
    
        private OXPd.Common.Timestamp timestampField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(timestamp, "timestamp");
            sb.Add(eventCode, "eventCode");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeNotificationEventCode eventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public OXPd.Common.Timestamp timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
    }
}
