using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class AgentUsedPerAgentId {
        
        private string agentIdField;
        
        private AgentUsed agentUsedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AgentUsed agentUsed {
            get {
                return this.agentUsedField;
            }
            set {
                this.agentUsedField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.agentId, "agentId");
            o.Add(this.agentUsed, "agentUsed");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class AgentUsed {
        
        private long amountField;
        
        private AgentUnit unitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AgentUnit unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.amount, "amount");
            o.Add(this.unit, "unit");
            return o.ToString();
        }
    }
}
