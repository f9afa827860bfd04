namespace IXVEVO.Mfp.App.Web.Services.Fax.Analog.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The settings of the device's analog fax (fax service web-service data).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class AnalogFaxSettings
    {
    }
}
