namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// The replication schedule a new LDAP replication binding starts with.
	/// </summary>
	public class LdapReplicationSchedule : ILdapReplicationSchedule
	{
	}
}
