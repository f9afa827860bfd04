namespace IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent
{
    /// <summary>
    /// Callback contract of the device's LDAP authentication agent service.
    /// </summary>
    public interface ILDAPAuthenticationAgentServiceCallback
    {
    }
}
