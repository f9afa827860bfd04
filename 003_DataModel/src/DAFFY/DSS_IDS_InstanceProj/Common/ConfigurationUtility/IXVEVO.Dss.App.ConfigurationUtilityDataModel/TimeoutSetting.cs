namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Timeout sets a Configuration Utility channel factory can be configured with; the values are read from the
    /// DssCUConnection settings "&lt;name&gt;Timeout" (seconds).
    /// </summary>
    public enum TimeoutSetting
    {
        /// <summary>
        /// Timeouts of the normal Configuration Utility requests.
        /// </summary>
        ConfigurationUtilityNormal,
    }
}
