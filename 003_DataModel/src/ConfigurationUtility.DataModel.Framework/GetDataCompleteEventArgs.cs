namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Event containing the outcome of a DataModel GetData: Failed and FailureException tell whether fetching the data failed.
    /// </summary>
    public class GetDataCompleteEventArgs : DataModelEventArgs
    {
    }
}
