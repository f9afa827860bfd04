using System.Linq;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Framework.Web.Device;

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
        #endregion
    }
}
