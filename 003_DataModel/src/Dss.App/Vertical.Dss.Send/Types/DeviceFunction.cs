namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// A function of a device used by a <see cref="DeviceFeature"/>.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class DeviceFunction
    {
        /// <summary>
        /// Whether configuring the function needs the device administrator credentials.
        /// </summary>
        public bool AdminCredentialRequired { get; set; }
    }
}
