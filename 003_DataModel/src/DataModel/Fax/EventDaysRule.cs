using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a <see cref="ReceiveFaxPrintingScheduleContract"/>
    /// to ensure that the given set of days satisfies the
    /// <see cref="ReceiveFaxPrintingScheduleContract.IsValid"/>. IsValid
    /// will be true so long as 1 <see cref="ReceiveFaxScheduleEventDay"/>
    /// is set to true; false or unset indicates a validation failure.
    /// </summary>
    internal partial class EventDaysRule : ValidationRule
    {
        /// <summary>
        /// Holds the day combinations for validation
        /// </summary>
        private ReceiveFaxPrintingScheduleContract mSchedule;
    }
}
