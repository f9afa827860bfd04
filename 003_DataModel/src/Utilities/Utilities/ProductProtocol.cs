namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum ProductProtocol
    {
        digitalSendManagementProtocolBinary,

        digitalSendManagementProtocolXml,

        extensibleManagementProtocol,

        webServicesStar,

        oxpd,

        Jedi,

        Template,

        unknown,
    }
}
