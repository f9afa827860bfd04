using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a <see cref="ReceiveFaxPrintingScheduleContract"/>
    /// to ensure that the given set of days satisfies the <see cref="ReceiveFaxPrintingScheduleContract.IsValid"/>.
    /// Valid values are nothing, both, and print only. Since minutes no longer apply, we cannot mark a
    /// <see cref="ReceiveFaxPrintingScheduleContract.IsValid"/> combination of Day/Minute/Hour/AM/PM hour:minute values.
    /// </summary>
    internal partial class EventTimeRule : ValidationRule
    {
        /// <summary>
        /// Holds the day combinations for validation
        /// </summary>
        private ReceiveFaxPrintingScheduleContract mSchedule;

        /// <summary>
        /// Stores the
        /// <see cref="JediReceiveFaxPrintingScheduleDataModel"/> to
        /// ensure that no invalid combinations appear in the print schedule
        /// with respect to how the ReceiveFaxPrintingScheduleContract.IsValid
        /// would handle it.
        /// </summary>
        private JediReceiveFaxPrintingScheduleDataModel mManager;
    }
}
