namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Read App.Config for various Dss-specific settings.
    /// </summary>
    public class DssCuAppSettingsReader
    {
        private static System.Collections.Specialized.NameValueCollection mAppSettings;
    }
}
