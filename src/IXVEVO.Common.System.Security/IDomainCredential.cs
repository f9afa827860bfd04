namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// Credentials of a user in a Windows domain (a folder destination on a Windows share, an LAN fax folder):
    /// the user name and password of a <see cref="ISimpleCredential"/>, checked by the domain.
    /// </summary>
    public interface IDomainCredential : ISimpleCredential
    {
    }
}
