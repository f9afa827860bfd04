namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The authentication agent a credential session uses.
    /// </summary>
    public interface ICredentialAgentInfo
    {
    }
}
