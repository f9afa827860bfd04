namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// How the credential screen ended.
    /// </summary>
    public enum CredentialScreenResult
    {
        /// <summary>Not ended yet.</summary>
        None = 0,
        /// <summary>The user signed in.</summary>
        Success,
        /// <summary>The user cancelled.</summary>
        Cancelled,
        /// <summary>The credentials were refused.</summary>
        Failed
    }
}
