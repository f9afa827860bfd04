namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Represents the various state of a DataModel
    /// </summary>
    public enum DataModelState
    {
        /// <summary>
        /// The data model is newly created
        /// </summary>
        Created,

        /// <summary>
        /// The data model is current fetching for data
        /// </summary>
        Fetching,

        /// <summary>
        /// The data model is invalid
        /// </summary>
        Invalid,

        /// <summary>
        /// The data model is active
        /// </summary>
        Active,
    }
}
