namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// A data contract whose values the data-model framework stores (see <see cref="PersistenceAttribute"/>).
	/// </summary>
	public interface IDataModelPersistence
	{
	}
}
