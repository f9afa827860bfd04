[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType = true)]
[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
public enum workflow_destinationDestination
{
    folder,
    ftp,
    printer,
}
