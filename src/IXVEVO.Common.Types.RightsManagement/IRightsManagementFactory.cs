namespace IXVEVO.Common.Types.RightsManagement
{
    /// <summary>
    /// Gives the rights management configuration read from its configuration file.
    /// </summary>
    public interface IRightsManagementFactory
    {
        /// <summary>
        /// Path of the configuration file.
        /// </summary>
        string ConfigFilePath { get; }

        /// <summary>
        /// The rights management configuration.
        /// </summary>
        IRightsManagementConfiguration Configuration { get; }
    }
}
