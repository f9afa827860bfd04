namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// One permission set of a role: the permissions a role's users get when they signed in with the
    /// given authentication, with the set's properties.
    /// </summary>
    public class PermissionSet
    {
        /// <summary>
        /// The authentications (sign-in methods) the permission set applies to.
        /// </summary>
        public string Authentications { get; set; }

        /// <summary>
        /// The properties of the permission set; null when the set has none (a role that is not customizable).
        /// </summary>
        public PermissionSetProperties Properties { get; set; }
    }
}
