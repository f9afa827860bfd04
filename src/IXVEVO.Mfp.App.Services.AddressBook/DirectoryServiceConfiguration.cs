using IXVEVO.Common.System.Security;

namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// The address-book configuration of a directory service (LDAP server).
	/// </summary>
	public class DirectoryServiceConfiguration : IAddressBookConfiguration
	{
		private EmailAttributes emailAttributes = new EmailAttributes();
		private FaxAttributes faxAttributes = new FaxAttributes();
		private DomainCredential authenticationCredentials = new DomainCredential();

		/// <summary>
		/// Gets or sets the directory attributes read for e-mail contacts.
		/// </summary>
		public EmailAttributes EmailAttributes
		{
			get { return emailAttributes; }
			set { emailAttributes = value; }
		}

		/// <summary>
		/// Gets or sets the directory attributes read for fax contacts.
		/// </summary>
		public FaxAttributes FaxAttributes
		{
			get { return faxAttributes; }
			set { faxAttributes = value; }
		}

		/// <summary>
		/// Gets or sets the credentials used to bind to the directory.
		/// </summary>
		public DomainCredential AuthenticationCredentials
		{
			get { return authenticationCredentials; }
			set { authenticationCredentials = value; }
		}
	}
}
