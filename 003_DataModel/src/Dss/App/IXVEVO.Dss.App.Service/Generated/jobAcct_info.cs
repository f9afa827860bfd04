namespace IXVEVO.Dss.App.Dsmp.Service {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class jobAcct_info {
        
        private string jobAcct13Field;
        
        private string jobAcct14Field;
        
        private string jobAcct15Field;
        
        private string jobAcct16Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string jobAcct13 {
            get {
                return this.jobAcct13Field;
            }
            set {
                this.jobAcct13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string jobAcct14 {
            get {
                return this.jobAcct14Field;
            }
            set {
                this.jobAcct14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string jobAcct15 {
            get {
                return this.jobAcct15Field;
            }
            set {
                this.jobAcct15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string jobAcct16 {
            get {
                return this.jobAcct16Field;
            }
            set {
                this.jobAcct16Field = value;
            }
        }
    }
}
