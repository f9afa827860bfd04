namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Outcome of an authentication.
    /// </summary>
    public enum AuthStatus
    {
        /// <summary>The user was authenticated.</summary>
        Success = 0,
        /// <summary>The credentials were refused.</summary>
        AuthenticationFailed
    }
}
