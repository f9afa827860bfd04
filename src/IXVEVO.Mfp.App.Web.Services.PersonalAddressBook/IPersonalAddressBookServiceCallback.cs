namespace IXVEVO.Mfp.App.Web.Services.PersonalAddressBook
{
    /// <summary>
    /// Callback contract of the device's personal address book service.
    /// </summary>
    public interface IPersonalAddressBookServiceCallback
    {
    }
}
