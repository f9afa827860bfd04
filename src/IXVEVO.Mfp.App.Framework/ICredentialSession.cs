namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A session of the credential screen: one sign-in attempt of the user.
    /// </summary>
    public interface ICredentialSession
    {
    }
}
