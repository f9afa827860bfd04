namespace IXVEVO.Common.Types.RightsManagement
{
    /// <summary>
    /// Rights management settings of one destination type: the mode, provider and provider configuration it uses.
    /// </summary>
    public interface IRightsManagementDestinationConfiguration
    {
        /// <summary>
        /// Name of the provider configuration used for the destination.
        /// </summary>
        string Configuration { get; set; }

        /// <summary>
        /// Destination type the settings apply to.
        /// </summary>
        string DestinationType { get; set; }

        /// <summary>
        /// Rights management mode of the destination.
        /// </summary>
        string Mode { get; set; }

        /// <summary>
        /// Rights management provider of the destination.
        /// </summary>
        string Provider { get; set; }
    }
}
