namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// Credentials configured for a job or a destination (entered on the credential screen or set
    /// by the administrator).
    /// </summary>
    public interface IConfiguredCredential
    {
    }
}
