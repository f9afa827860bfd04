namespace IXVEVO.Common.System.DataModel
{
    /// <summary>
    /// A data contract: an interface whose [DataMember] properties the data model stores and hands out.
    /// </summary>
    public interface IDataContract
    {
    }
}
