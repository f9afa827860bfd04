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
    public class Impression {
        
        private AgentUsedPerAgentId[] agentUsedPerAgentIdsField;
        
        private ImpressionClassification impressionClassificationField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("agentUsedPerAgentId", IsNullable=false)]
        public AgentUsedPerAgentId[] agentUsedPerAgentIds {
            get {
                return this.agentUsedPerAgentIdsField;
            }
            set {
                this.agentUsedPerAgentIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ImpressionClassification impressionClassification {
            get {
                return this.impressionClassificationField;
            }
            set {
                this.impressionClassificationField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder();
            o.AddList(this.agentUsedPerAgentIds, "agentUsedPerAgentIds", false);
            o.Add(this.impressionClassification, "impressionClassification");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class PrintedSheet {
        
        private uint sheetNumberField;
        
        private Impression frontImpressionField;
        
        private Impression backImpressionField;
        
        private OXPd.Domain.Job.Plex plexField;
        
        private OXPd.Domain.Media.MediaSizeId mediaSizeIdField;
        
        private OXPd.Domain.Media.MediaTypeId mediaTypeIdField;
        
        private OXPd.Domain.Media.MediaInputId mediaInputIdField;
        
        private OXPd.Domain.Media.MediaOutputId mediaOutputIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint sheetNumber {
            get {
                return this.sheetNumberField;
            }
            set {
                this.sheetNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Impression frontImpression {
            get {
                return this.frontImpressionField;
            }
            set {
                this.frontImpressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Impression backImpression {
            get {
                return this.backImpressionField;
            }
            set {
                this.backImpressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OXPd.Domain.Job.Plex plex {
            get {
                return this.plexField;
            }
            set {
                this.plexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Domain.Media.MediaSizeId mediaSizeId {
            get {
                return this.mediaSizeIdField;
            }
            set {
                this.mediaSizeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OXPd.Domain.Media.MediaTypeId mediaTypeId {
            get {
                return this.mediaTypeIdField;
            }
            set {
                this.mediaTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OXPd.Domain.Media.MediaInputId mediaInputId {
            get {
                return this.mediaInputIdField;
            }
            set {
                this.mediaInputIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OXPd.Domain.Media.MediaOutputId mediaOutputId {
            get {
                return this.mediaOutputIdField;
            }
            set {
                this.mediaOutputIdField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.sheetNumber, "sheetNumber");
            o.Add(this.frontImpression, "frontImpression");
            o.Add(this.backImpression, "backImpression");
            o.Add(this.plex, "plex");
            o.Add(this.mediaSizeId, "mediaSizeId");
            o.Add(this.mediaTypeId, "mediaTypeId");
            o.Add(this.mediaInputId, "mediaInputId");
            o.Add(this.mediaOutputId, "mediaOutputId");
            return o.ToString();
        }
    }
}
