namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Checks the credentials of a credential session.
    /// </summary>
    public interface ICredentialProcessor
    {
    }
}
