namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Names of the Configuration Utility's App.Config settings read through <see cref="DssCuAppSettingsReader"/>.
    /// </summary>
    public static class DssCuAppSettingsConstData
    {
        /// <summary>
        /// App.Config section (else appSettings) holding the Configuration Utility's connection settings.
        /// </summary>
        public const string DssCuAppSettingsCategory = "DssCUConnection";

        /// <summary>
        /// Address of the DSS service the Configuration Utility talks to (e.g. https://127.0.0.1:7627/digitalsending).
        /// </summary>
        public const string DssServiceAddress = "DssServiceAddress";
    }
}
