namespace adobe.com.idp.services {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MyArrayOf_xsd_anyType", Namespace="http://adobe.com/idp/services", ItemName="item")]
    public class MyArrayOf_xsd_anyType : System.Collections.Generic.List<object> {
    }
}
