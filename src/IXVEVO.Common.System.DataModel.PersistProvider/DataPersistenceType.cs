namespace IXVEVO.Common.System.DataModel.PersistProvider
{
    /// <summary>
    /// Form in which the data of a data contract is persisted.
    /// </summary>
    public enum DataPersistenceType
    {
        Xml
    }
}
