namespace IXVEVO.Common.System.DataModel.PersistProvider
{
    /// <summary>
    /// Where the data of a data contract is persisted.
    /// </summary>
    public enum DataPersistence
    {
        Database,
        Disk
    }
}
