using System.Collections.Generic;
using System.Windows.Controls;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Reports the conflicts of the controls of a fax (or the folder) configuration data model: the validation errors
    /// its ErrorConflictMap holds for a control.
    /// </summary>
    public class ServiceFaxConfigurationConflictMonitor : IConflictMonitor
    {
        private readonly Framework.DataModel mDataModel;

        /// <summary>
        /// Creates the monitor of <paramref name="dataModel"/>.
        /// </summary>
        public ServiceFaxConfigurationConflictMonitor(Framework.DataModel dataModel)
        {
            mDataModel = dataModel;
        }

        /// <summary>
        /// Adds the validation error the data model holds for <paramref name="controlName"/>, under its message.
        /// </summary>
        public virtual void GetErrorState(string controlName, ref Dictionary<string, ValidationError> errorConflictMap)
        {
            ValidationError error;
            if (mDataModel.ErrorConflictMap != null && mDataModel.ErrorConflictMap.TryGetValue(controlName, out error))
            {
                errorConflictMap[error.ErrorContent == null ? controlName : error.ErrorContent.ToString()] = error;
            }
        }
    }
}
