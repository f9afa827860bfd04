using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a <see cref="ReceiveFaxPrintingScheduleContract"/>
    /// to ensure that the given set of days Mon - Sun satisfies the
    /// <see cref="ReceiveFaxPrintingScheduleContract.IsValid"/>. IsValid
    /// will be true so long as select any single day between Mon - Sun.
    /// </summary>
    internal partial class SingleEventPerDayRule : ValidationRule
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
        /// Creates the rule for the days and event of <paramref name="schedule"/> among the rows of
        /// <paramref name="manager"/>, validated once the source holds the new value.
        /// </summary>
        internal SingleEventPerDayRule(ReceiveFaxPrintingScheduleContract schedule, JediReceiveFaxPrintingScheduleDataModel manager)
        {
            mSchedule = schedule;
            mManager = manager;
            // UpdatedValue runs the rule after the source is written, so IsValid and
            // ScheduledEvent hold the new values.
            ValidationStep = ValidationStep.UpdatedValue;
        }

        /// <summary>
        /// Valid when the row has a day set and no other row has the same event (print or store) on one of its days:
        /// a day has a single event of each kind.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Both must hold: a day is set (IsValid), and AnotherRowSharesADay finds no other row
            // with the same ScheduledEvent. Example: two such rows both Print fail; Print with
            // Store passes.
            bool valid = mSchedule.IsValid
                && !mManager.AnotherRowSharesADay(mSchedule, other => other.ScheduledEvent == mSchedule.ScheduledEvent);
            return valid ? ValidationResult.ValidResult : new ValidationResult(false, LocalizedStrings.GetString("SingleEventPerDayRule"));
        }
    }
}
