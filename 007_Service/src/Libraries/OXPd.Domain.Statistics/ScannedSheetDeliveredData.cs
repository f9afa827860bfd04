using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using OXPd.Domain.Media;
using OXPd.Domain.Job;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class ScannedSheetDeliveredData {
        
        private ScannedSheet[] scannedSheetsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("scannedSheet", IsNullable=false)]
        public ScannedSheet[] scannedSheets {
            get {
                return this.scannedSheetsField;
            }
            set {
                this.scannedSheetsField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder();
            o.AddList(this.scannedSheets, "scannedSheets", false);
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class ScannedSheet {
        
        private uint sheetNumberField;
        
        private OXPd.Domain.Media.MediaSizeId mediaSizeIdField;
        
        private OXPd.Domain.Media.MediaInputId mediaInputIdField;

        private OXPd.Domain.Job.Plex plexField;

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
        public OXPd.Domain.Media.MediaSizeId mediaSizeId {
            get {
                return this.mediaSizeIdField;
            }
            set {
                this.mediaSizeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OXPd.Domain.Media.MediaInputId mediaInputId {
            get {
                return this.mediaInputIdField;
            }
            set {
                this.mediaInputIdField = value;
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

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.sheetNumber, "sheetNumber");
            o.Add(this.mediaSizeId, "mediaSizeId");
            o.Add(this.mediaInputId, "mediaInputId");
            o.Add(this.plex, "plex");
            return o.ToString();
        }
    }
}
