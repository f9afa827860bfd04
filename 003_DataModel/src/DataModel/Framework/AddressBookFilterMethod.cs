/*
 * Two address book filter choices: contact name (0) or email address (1).
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public enum AddressBookFilterMethod
    {
        ContactName,
        EmailAddress
    }
}
