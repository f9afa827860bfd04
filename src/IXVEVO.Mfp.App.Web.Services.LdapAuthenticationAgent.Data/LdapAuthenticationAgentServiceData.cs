namespace IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data
{
    /// <summary>
    /// The service data of the device's LDAP authentication agent service (what a backup holds of it).
    /// No line of the code base reads a member of it: the Configuration Utility only holds it.
    /// </summary>
    public class LdapAuthenticationAgentServiceData
    {
    }
}
