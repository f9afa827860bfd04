namespace IXVEVO.Common.System.Security
{
	/// <summary>
	/// Kind of credentials a destination or an agent accepts.
	/// </summary>
	public enum CredentialTypes
	{
		/// <summary>User name and password.</summary>
		Simple = 0,
		/// <summary>User name, password and Windows domain.</summary>
		Domain,
		/// <summary>Novell (NDS) credentials.</summary>
		Novell
	}
}
