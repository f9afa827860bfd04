using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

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

        /// <summary>
        /// Creates the rule for the time of <paramref name="schedule"/> among the rows of <paramref name="manager"/>,
        /// validated once the source holds the new value.
        /// </summary>
        internal EventTimeRule(ReceiveFaxPrintingScheduleContract schedule, JediReceiveFaxPrintingScheduleDataModel manager)
        {
            mSchedule = schedule;
            mManager = manager;
            // UpdatedValue runs the rule after the source is written, so the comparison uses the
            // new time.
            ValidationStep = ValidationStep.UpdatedValue;
        }

        /// <summary>
        /// Invalid when another row of the schedule starts at the same time on one of the same days: two events
        /// cannot start at one moment.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The bound value is not read. The rule fails when AnotherRowSharesADay finds another
            // row whose SelectedTimeOfDay equals this row's.
            return mManager.AnotherRowSharesADay(mSchedule, other => other.SelectedTimeOfDay == mSchedule.SelectedTimeOfDay)
                ? new ValidationResult(false, LocalizedStrings.GetString("EventTimeRule"))
                : ValidationResult.ValidResult;
        }
    }
}
