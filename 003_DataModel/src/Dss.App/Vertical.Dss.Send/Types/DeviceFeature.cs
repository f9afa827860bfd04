namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// A feature of a device (currently the digital send features) with its status.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class DeviceFeature
    {
    }
}
