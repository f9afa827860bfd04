using System.Collections.Generic;

namespace IXVEVO.Common.Types.RightsManagement
{
    /// <summary>
    /// Rights management settings: the defaults, and the settings of each destination type.
    /// </summary>
    public interface IRightsManagementConfiguration
    {
        /// <summary>
        /// Provider configuration used when a destination names none.
        /// </summary>
        string DefaultConfiguration { get; set; }

        /// <summary>
        /// Mode used when a destination names none.
        /// </summary>
        string DefaultMode { get; set; }

        /// <summary>
        /// Provider used when a destination names none.
        /// </summary>
        string DefaultProvider { get; set; }

        /// <summary>
        /// Settings of each destination type, by destination type.
        /// </summary>
        Dictionary<string, IRightsManagementDestinationConfiguration> DestinationSettings { get; }
    }
}
