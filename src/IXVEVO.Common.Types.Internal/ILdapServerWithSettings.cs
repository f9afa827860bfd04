using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Common.Types.Internal
{
    /// <summary>
    /// An LDAP server with its settings, as the Configuration Utility's LDAP server binding shows it.
    /// No line of the code base reads a member of it.
    /// </summary>
    public interface ILdapServerWithSettings : IDataContract
    {
    }
}
