namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Called when a credential screen shown asynchronously has ended.
    /// </summary>
    /// <param name="session">The session of the credential screen.</param>
    /// <param name="result">How it ended.</param>
    public delegate void AsyncCredentialScreenComplete(ICredentialSession session, CredentialScreenResult result);
}
