using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Works with <see cref="DataModelState">DataModelState</see>
    /// to hold a collection of states.  Also provides methods
    /// to validate the collection.
    /// </summary>
    public class DataModelStateHelper
    {
        #region DataMembers

        /// <summary>
        /// Trace object.
        /// </summary>
        private static HPTrace _trace;

        #endregion
    }
}
