namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Event containing the outcome of a DataModel SetData: Failed and FailureException tell whether sending the data failed.
    /// </summary>
    public class SetDataCompleteEventArgs : DataModelEventArgs
    {
    }
}
