using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Mfp.App.Web.Services.PersonalAddressBook.Data
{
    /// <summary>
    /// The settings of the personal address book service (the users' own contacts, read from their mail server),
    /// as the service's resource hands them over.
    /// </summary>
    public class PersonalAddressBookServiceData : DirectoryServiceConfiguration
    {
    }
}
