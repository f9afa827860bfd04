namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31", IsNullable=false)]
    public class Product_Information {

        private const string mCallingtype = "Product_Information";
        
        private string versionField;

        private string dSS_InstanceIDField;

        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, System.Reflection.PropertyInfo>> propertyMapper;

        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DSS_InstanceID
        {
            get
            {
                return this.dSS_InstanceIDField;
            }
            set
            {
                this.dSS_InstanceIDField = value;
            }
        }
    }
}
