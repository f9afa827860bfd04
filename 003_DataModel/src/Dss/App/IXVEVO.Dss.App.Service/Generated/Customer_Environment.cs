namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    /// <summary>
    /// Customer environment section of the server usage report.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/service/dss/serverusage/2014/07/31")]
    public class Customer_Environment {
    }
}
