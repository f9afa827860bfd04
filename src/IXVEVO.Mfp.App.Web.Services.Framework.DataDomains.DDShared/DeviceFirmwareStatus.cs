namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.DDShared
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The firmware status of a device (shared data dictionary).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/")]
    public class DeviceFirmwareStatus
    {
    }
}
