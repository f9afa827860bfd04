namespace IXVEVO.Dss.App.Dsmp.Service {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class workflow_destination {
        
        private prompt[] promptField;
        
        private string keyPathField;
        
        private workflow_destinationDestination destinationField;
        
        private bool destinationFieldSpecified;
        
        private string pathField;
        
        private string shareField;
        
        private string nameField;
        
        private string hostField;
        
        private string filenameField;
        
        private string menuTypeField;
        
        private string formTypeField;
        
        private string numPromptsField;
        
        private result resultField;
        
        [System.Xml.Serialization.XmlElementAttribute("prompt")]
        public prompt[] prompt {
            get {
                return this.promptField;
            }
            set {
                this.promptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string keyPath {
            get {
                return this.keyPathField;
            }
            set {
                this.keyPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public workflow_destinationDestination destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destinationSpecified {
            get {
                return this.destinationFieldSpecified;
            }
            set {
                this.destinationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string share {
            get {
                return this.shareField;
            }
            set {
                this.shareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string menuType {
            get {
                return this.menuTypeField;
            }
            set {
                this.menuTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formType {
            get {
                return this.formTypeField;
            }
            set {
                this.formTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numPrompts {
            get {
                return this.numPromptsField;
            }
            set {
                this.numPromptsField = value;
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
    }
}
