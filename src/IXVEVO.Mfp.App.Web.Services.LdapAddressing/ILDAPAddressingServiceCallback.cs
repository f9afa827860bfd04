namespace IXVEVO.Mfp.App.Web.Services.LdapAddressing
{
    /// <summary>
    /// Callback contract of the LDAP addressing service.
    /// </summary>
    public interface ILDAPAddressingServiceCallback
    {
    }
}
