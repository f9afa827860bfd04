namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// A data contract whose changes the data-model framework applies as one transaction.
	/// </summary>
	public interface IDataModelTransaction
	{
	}
}
