namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery
{
    /// <summary>
    /// State of a credential.
    /// </summary>
    public enum CredentialState
    {
        /// <summary>
        /// Untried is 0, the default of an unset field.
        /// </summary>
        Untried = 0,
        Worked = 1,
        Failed = 2,
        Prompt = 3,
    }
}
