namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Kinds of the device's roles (the ones the code names).
    /// </summary>
    public enum RoleType
    {
        /// <summary>
        /// The role of users who have not signed in.
        /// </summary>
        Guest,

        /// <summary>
        /// A role the device comes with.
        /// </summary>
        BuiltIn
    }
}
