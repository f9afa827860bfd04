namespace xml.apache.org.xmlsoap {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="Vector", Namespace="http://xml.apache.org/xml-soap", ItemName="item")]
    public class Vector : System.Collections.Generic.List<object> {
    }
}
