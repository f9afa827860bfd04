using System.Collections.Generic;

namespace IXVEVO.Common.Types.RightsManagement
{
    /// <summary>
    /// Client of a rights management provider, with the provider configurations it can apply.
    /// </summary>
    public interface IRightsManagementClient
    {
        /// <summary>
        /// Provider configurations of the client, by configuration name.
        /// </summary>
        Dictionary<string, IRightsManagementProviderConfiguration> ClientConfigurations { get; }
    }
}
