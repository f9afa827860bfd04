namespace IXVEVO.Common.System.Data
{
	/// <summary>
	/// A SQL Server database of the platform (a user database a DB command can be run against).
	/// </summary>
	public class SqlDatabase : Database
	{
	}
}
