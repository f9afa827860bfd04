namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Where a data model's values are kept.
	/// </summary>
	public enum DataPersistence
	{
		/// <summary>Kept in memory only.</summary>
		None = 0,
		/// <summary>Kept across restarts in permanent storage.</summary>
		Permanent,
		/// <summary>Kept in a file on disk.</summary>
		Disk,
		/// <summary>Kept in a database.</summary>
		Database
	}
}
