using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// The schedule by which the contacts of the LDAP server are replicated into the address book.
	/// No line of the code base reads a member of it: the Configuration Utility only holds it.
	/// </summary>
	public interface ILdapReplicationSchedule : IDataContract
	{
	}
}
