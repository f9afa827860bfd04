namespace IXVEVO.Dss.App.Dsmp.Service {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class workflow_info {
        
        private workflow_destination[] workflow_destinationField;
        
        private string sizeField;
        
        private result resultField;
        
        private string numWorkflowAddrsField;
        
        private fileFormat fileFormatField;
        
        private bool fileFormatFieldSpecified;
        
        private colorSettings colorSettingsField;
        
        private bool colorSettingsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("workflow_destination")]
        public workflow_destination[] workflow_destination {
            get {
                return this.workflow_destinationField;
            }
            set {
                this.workflow_destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public result result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numWorkflowAddrs {
            get {
                return this.numWorkflowAddrsField;
            }
            set {
                this.numWorkflowAddrsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fileFormat fileFormat {
            get {
                return this.fileFormatField;
            }
            set {
                this.fileFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileFormatSpecified {
            get {
                return this.fileFormatFieldSpecified;
            }
            set {
                this.fileFormatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public colorSettings colorSettings {
            get {
                return this.colorSettingsField;
            }
            set {
                this.colorSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colorSettingsSpecified {
            get {
                return this.colorSettingsFieldSpecified;
            }
            set {
                this.colorSettingsFieldSpecified = value;
            }
        }
    }
}
