using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Security;

namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// Configuration of a network (LDAP) address book: the directory attributes that hold the contacts'
	/// names, e-mail addresses and fax numbers, and the credentials used to bind to the directory.
	/// </summary>
	public interface IAddressBookConfiguration : IDataContract
	{
		/// <summary>
		/// Gets the directory attributes read for e-mail contacts.
		/// </summary>
		EmailAttributes EmailAttributes { get; }

		/// <summary>
		/// Gets the directory attributes read for fax contacts.
		/// </summary>
		FaxAttributes FaxAttributes { get; }

		/// <summary>
		/// Gets the credentials used to bind to the directory.
		/// </summary>
		DomainCredential AuthenticationCredentials { get; }
	}
}
