namespace IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data
{
    /// <summary>
    /// An LDAP server with its settings, the one an LDAP verification runs against.
    /// No line of the code base reads a member of it.
    /// </summary>
    public class LdapServerWithSettings : IXVEVO.Common.Types.Internal.ILdapServerWithSettings
    {
    }
}
