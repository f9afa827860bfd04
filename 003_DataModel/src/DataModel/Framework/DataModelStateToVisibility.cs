using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converter that converts a <see cref="DataModelState">DataModelState</see>
    /// to a visibility
    /// </summary>
    public partial class DataModelStateToVisibility : IValueConverter
    {
        #region DataMembers
        /// <summary>
        /// A list of states that correspond with a visible item
        /// </summary>
        private List<DataModelState> _visibleStates;


        #endregion



    }
}
