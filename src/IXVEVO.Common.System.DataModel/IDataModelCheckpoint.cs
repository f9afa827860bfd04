namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// A data contract the data-model framework can take back to a saved state (checkpoint).
	/// </summary>
	public interface IDataModelCheckpoint
	{
	}
}
