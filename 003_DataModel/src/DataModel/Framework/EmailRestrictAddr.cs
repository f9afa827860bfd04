namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Represents if a user is restricted to user profile email when using
    /// the onboard e-mail client.
    /// </summary>
    public enum EmailRestrictAddr
    {
        /// <summary>
        /// Restrict enabled
        /// </summary>
        RestrictEnabled,

        /// <summary>
        /// Restrict Disabled
        /// </summary>
        RestrictDisabled
    }
}
