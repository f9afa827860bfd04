namespace IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Data of the system configuration service (the device's system configuration resource).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20")]
    public class SystemConfigurationServiceData
    {
    }
}
