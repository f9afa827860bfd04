using System.Linq;
using System.Xml.Serialization;
using System;
using System.IO;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Reads the device model support (for Template apply edit field) configuration from
    /// json model and singleton the obj.
    /// </summary>
    internal static class TemplateSupportedDeviceModelsConfigReader
    {
        #region Dirty State Helpers

        /// <summary>
        /// Singleton for reading SupportedDeviceModels.json for Templates.
        /// </summary>
        private static TemplateSupportedDeviceModels s_SupportedDeviceModels;

        /// <summary>
        /// Name of the supported device models file beside the Configuration Utility.
        /// </summary>
        internal const string SupportedDeviceModelsFileName = "SupportedDeviceModels.xml";
        #endregion

        #region Methods

        /// <summary>
        /// The supported device models, read once from SupportedDeviceModels.xml in the Configuration Utility's folder.
        /// </summary>
        internal static TemplateSupportedDeviceModels SupportedDeviceModels
        {
            get
            {
                // Read on first access and cached. A failed read throws and caches nothing, so the
                // next access tries again.
                if (s_SupportedDeviceModels == null)
                {
                    // BaseDirectory is the application's folder, not the working directory, so the
                    // file must sit beside the executable.
                    s_SupportedDeviceModels = Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SupportedDeviceModelsFileName));
                }
                return s_SupportedDeviceModels;
            }
        }

        /// <summary>
        /// Deserializes a supported device models file.
        /// </summary>
        internal static TemplateSupportedDeviceModels Read(string path)
        {
            // A missing file throws FileNotFoundException; malformed XML throws
            // InvalidOperationException from the serializer.
            using (Stream stream = File.OpenRead(path))
            {
                return (TemplateSupportedDeviceModels)new XmlSerializer(typeof(TemplateSupportedDeviceModels)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Returns the settings of the device models a template of <paramref name="productProtocol"/> applies to,
        /// or null when the file names none for it.
        /// </summary>
        internal static SupportedModelSettings GetSupportedModelSettings(ProductProtocol productProtocol)
        {
            SupportedModelSettings[] items = SupportedDeviceModels.Items;
            // If the file lists a protocol twice, the first entry wins.
            return items == null ? null : items.FirstOrDefault(item => item.ProductProtocol == productProtocol);
        }

        #endregion

    }
}
