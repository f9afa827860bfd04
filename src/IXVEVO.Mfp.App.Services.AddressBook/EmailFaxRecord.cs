namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// A contact record (e-mail address or fax number) of the device's e-mail/fax address book.
	/// No line of the code base reads a member of it: the Configuration Utility only holds it.
	/// </summary>
	public class EmailFaxRecord
	{
	}
}
