namespace IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The configuration provider settings of a device as the General tab shows and edits them (the current copy;
    /// the loaded copy is a <see cref="ConfigurationProviderSettings"/>).
    /// </summary>
    [Serializable]
    [XmlRoot("ConfigurationProviderSettings")]
    [XmlType(Namespace = "http://www.vendor.example/schemas/imaging/con/system/2009/02/20")]
    public class ConfigurationProviderSettingsData : ConfigurationProviderSettings
    {
    }
}
