namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Configuration of the LDAP authentication agent.
    /// </summary>
    public interface ILdapService : ICommonAgentSettings
    {
    }
}
