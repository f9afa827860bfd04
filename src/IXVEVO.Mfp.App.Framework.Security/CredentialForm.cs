namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The credentials a non-UI agent provides in place of the credential screen.
    /// </summary>
    public class CredentialForm
    {
    }
}
