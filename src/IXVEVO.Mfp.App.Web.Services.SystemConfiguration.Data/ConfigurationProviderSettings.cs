namespace IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The configuration provider settings of a device (system configuration service resource
    /// ConfigurationProviderSettings): the network id of the service that manages the device's configuration.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20")]
    public class ConfigurationProviderSettings : ICloneable
    {
        /// <summary>
        /// Network id of the configuration provider (the DSS the device is bound to); empty when none manages it.
        /// </summary>
        public String ConfigurationProviderNetworkId { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
