namespace IXVEVO.Common.System.Data
{
	/// <summary>
	/// The platform database (SQL) the data model, the job log and the log analytics are persisted in
	/// (configured by IXVEVO.Common.System.DataModel.config.xml).
	/// </summary>
	public class Database
	{
	}
}
