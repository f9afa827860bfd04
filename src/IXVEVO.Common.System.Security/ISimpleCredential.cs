namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// A credential made of a user name and a password (the device web-services credentials of a bound device).
    /// </summary>
    public interface ISimpleCredential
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
