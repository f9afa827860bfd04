namespace IXVEVO.Common.System.DataModel
{
	/// <summary>
	/// Marks an interface as a data contract of the data model: its [DataMember] properties are the values kept.
	/// </summary>
	public interface IDataContract
	{
	}
}
