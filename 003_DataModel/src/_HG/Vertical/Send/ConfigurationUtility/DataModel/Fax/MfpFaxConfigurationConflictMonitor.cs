using System.Collections.Generic;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Reports the conflicts of the controls of a device's fax configuration: its own and those of the DSS fax
    /// configuration it shows.
    /// </summary>
    public class MfpFaxConfigurationConflictMonitor : ServiceFaxConfigurationConflictMonitor
    {
        private readonly MfpFaxConfigurationDataModel mDataModel;

        /// <summary>
        /// Creates the monitor of <paramref name="dataModel"/>.
        /// </summary>
        public MfpFaxConfigurationConflictMonitor(MfpFaxConfigurationDataModel dataModel)
            : base(dataModel)
        {
            mDataModel = dataModel;
        }

        /// <summary>
        /// Adds the validation errors the device's and the DSS's fax configurations hold for <paramref name="controlName"/>.
        /// </summary>
        public override void GetErrorState(string controlName, ref Dictionary<string, ValidationError> errorConflictMap)
        {
            base.GetErrorState(controlName, ref errorConflictMap);
            if (mDataModel.ServiceFaxDM != null)
            {
                mDataModel.ServiceFaxDM.ServiceFaxConfigurationConflictMonitor.GetErrorState(controlName, ref errorConflictMap);
            }
        }
    }
}
