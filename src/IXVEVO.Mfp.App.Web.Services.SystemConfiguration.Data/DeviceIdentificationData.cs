namespace IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Identification data of a device (system configuration service).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20")]
    public class DeviceIdentificationData
    {
    }
}
