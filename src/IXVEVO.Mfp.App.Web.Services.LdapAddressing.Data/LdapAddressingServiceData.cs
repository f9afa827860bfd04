using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data
{
    /// <summary>
    /// The settings of the LDAP addressing service (the network address book): the directory attributes of the
    /// contacts and the credentials to bind to the directory, as the service's resource hands them over.
    /// </summary>
    public class LdapAddressingServiceData : DirectoryServiceConfiguration
    {
    }
}
