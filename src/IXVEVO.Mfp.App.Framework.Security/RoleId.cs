namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Data-dictionary ids of the device's roles (only the one the code names).
    /// </summary>
    public enum RoleId
    {
        /// <summary>
        /// The role of users who have not signed in.
        /// </summary>
        Guest
    }
}
