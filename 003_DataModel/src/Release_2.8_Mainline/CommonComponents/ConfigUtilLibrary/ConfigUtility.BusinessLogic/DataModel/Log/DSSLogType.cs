namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log
{
    /// <summary>
    /// Log entry types.
    /// </summary>
    public enum DSSLogType
    {
        /// <summary >
        /// This is the warning log type.
        /// </summary >
        Warning=0,
        /// <summary >
        /// This is the error log type.
        /// </summary >
        Error=1,
        /// <summary >
        /// This is the information log type.
        /// </summary >
        Info =2
    }
}
