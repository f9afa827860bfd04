namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// What the user entered on the credential screen.
    /// </summary>
    public interface ICredentialFormResult
    {
    }
}
