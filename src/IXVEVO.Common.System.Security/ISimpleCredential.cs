namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// A credential made of a user name and a password (the device web-services credentials of a bound device).
    /// A clone is an independent copy (the loaded values a binding compares its edits with).
    /// </summary>
    public interface ISimpleCredential : global::System.ICloneable
    {
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        PasswordString Password { get; set; }
    }
}
