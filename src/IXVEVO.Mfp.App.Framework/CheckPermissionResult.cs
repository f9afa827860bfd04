namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Result of a permission check.
    /// </summary>
    public enum CheckPermissionResult
    {
        /// <summary>Access allowed</summary>
        Permitted,
        /// <summary>Access refused</summary>
        Denied,
        /// <summary>Access needs the password</summary>
        PasswordRequired
    }
}
