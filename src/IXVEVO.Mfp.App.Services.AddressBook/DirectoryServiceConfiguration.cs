using IXVEVO.Common.System.Security;

namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// The address-book configuration of a directory service (LDAP server).
	/// </summary>
	public class DirectoryServiceConfiguration : IAddressBookConfiguration
	{
		private readonly EmailAttributes emailAttributes = new EmailAttributes();
		private readonly FaxAttributes faxAttributes = new FaxAttributes();
		private readonly DomainCredential authenticationCredentials = new DomainCredential();

		/// <summary>
		/// Gets the directory attributes read for e-mail contacts.
		/// </summary>
		public EmailAttributes EmailAttributes
		{
			get { return emailAttributes; }
		}

		/// <summary>
		/// Gets the directory attributes read for fax contacts.
		/// </summary>
		public FaxAttributes FaxAttributes
		{
			get { return faxAttributes; }
		}

		/// <summary>
		/// Gets the credentials used to bind to the directory.
		/// </summary>
		public DomainCredential AuthenticationCredentials
		{
			get { return authenticationCredentials; }
		}
	}
}
