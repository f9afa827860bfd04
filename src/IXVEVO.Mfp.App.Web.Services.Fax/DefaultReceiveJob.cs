namespace IXVEVO.Mfp.App.Web.Services.Fax
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The device's default fax receive job (fax service web-service data).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class DefaultReceiveJob
    {
    }
}
