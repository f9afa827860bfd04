namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// The device's e-mail/fax address book, the store of its contact and distribution-list records.
	/// No line of the code base reads a member of it: the Configuration Utility only holds it.
	/// </summary>
	public class EmailFaxAddressBook
	{
	}
}
