namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery
{
    /// <summary>
    /// Scope of a credential.
    /// </summary>
    public enum CredentialScope
    {
        /// <summary>
        /// Standard is 0, the default of an unset field.
        /// </summary>
        Standard = 0,
        Temporary = 1,
        Global = 2,
    }
}
