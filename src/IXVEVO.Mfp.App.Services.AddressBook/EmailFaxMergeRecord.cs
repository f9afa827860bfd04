namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// An entry of the merged contact list the address book manager shows: a contact or a distribution list of an e-mail/fax address book.
	/// No line of the code base reads a member of it: the Configuration Utility only holds it.
	/// </summary>
	public class EmailFaxMergeRecord
	{
	}
}
