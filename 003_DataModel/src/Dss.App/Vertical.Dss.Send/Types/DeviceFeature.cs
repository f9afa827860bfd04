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
        /// <summary>
        /// Name of the feature.
        /// </summary>
        public string FeatureName { get; set; }

        /// <summary>
        /// Unique id of the feature (the id of a solution such as SharePoint).
        /// </summary>
        public string UniqueId { get; set; }

        /// <summary>
        /// The functions of the device the feature uses.
        /// </summary>
        public System.Collections.Generic.List<DeviceFunction> DeviceFunctions { get; set; } = new System.Collections.Generic.List<DeviceFunction>();
    }
}
