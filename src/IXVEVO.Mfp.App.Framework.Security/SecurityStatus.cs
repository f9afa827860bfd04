namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// State of a security context.
    /// </summary>
    public enum SecurityStatus
    {
        /// <summary>Nobody is signed in.</summary>
        GuestContext = 0,
        /// <summary>A user is signed in.</summary>
        SecureContext
    }
}
