namespace IXVEVO.Common.System.Security
{
	/// <summary>
	/// A user name in a Windows domain, used to bind to a directory (LDAP, Exchange).
	/// </summary>
	public class DomainCredential
	{
		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the domain of the user.
		/// </summary>
		public string Domain { get; set; }
	}
}
