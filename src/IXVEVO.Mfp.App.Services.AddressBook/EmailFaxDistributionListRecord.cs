namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// A distribution list (group of contacts) of the device's e-mail/fax address book.
	/// No line of the code base reads a member of it: the Configuration Utility only holds it.
	/// </summary>
	public class EmailFaxDistributionListRecord
	{
	}
}
