namespace IXVEVO.Mfp.App.Web.Services.Framework.Management {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
    public class Locale {
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

namespace IXVEVO.Mfp.App.Web.Services.Framework.Management {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
    public class Selector {
        
        private IXVEVO.Test.Framework.WebServices.DigitalSending.Default.EndpointReferenceType endpointReferenceField;
        
        private string[] textField;
        
        private string nameField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/08/addressing", Order=0)]
        public IXVEVO.Test.Framework.WebServices.DigitalSending.Default.EndpointReferenceType EndpointReference {
            get {
                return this.endpointReferenceField;
            }
            set {
                this.endpointReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}

namespace IXVEVO.Mfp.App.Web.Services.Framework.Management {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
    public class SelectorSet {
        
        private Selector[] selectorField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("Selector", Order=0)]
        public Selector[] Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}

namespace IXVEVO.Mfp.App.Web.Services.Framework.Transfer {
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateResponseType {
        
        private IXVEVO.Test.Framework.WebServices.DigitalSending.Default.EndpointReferenceType resourceCreatedField;
        
        private System.Xml.XmlElement anyField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public IXVEVO.Test.Framework.WebServices.DigitalSending.Default.EndpointReferenceType ResourceCreated {
            get {
                return this.resourceCreatedField;
            }
            set {
                this.resourceCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
