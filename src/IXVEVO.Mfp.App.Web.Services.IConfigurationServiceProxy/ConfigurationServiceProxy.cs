namespace IXVEVO.Mfp.App.Web.Services.IConfigurationServiceProxy
{
    /// <summary>
    /// Names of the client endpoint (App.Config system.serviceModel/client) of the configuration service.
    /// </summary>
    public static class ConfigurationServiceProxy
    {
        /// <summary>
        /// Client endpoint configuration of the configuration service's BSI container.
        /// </summary>
        public const string ConfigurationServiceConfigurationName = "ConfigurationService";
    }
}
