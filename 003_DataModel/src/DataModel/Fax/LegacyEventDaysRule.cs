using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a <see cref="LegacyPrintSchedule"/>
    /// to ensure that the given set of days satisfies the
    /// <see cref="LegacyPrintScheduleContract.IsValid"/>. IsValid
    /// will be true so long as 1 <see cref="ReceiveFaxScheduleEventDay"/>
    /// is set to true; false or unset indicates a validation failure.
    /// </summary>
    internal partial class LegacyEventDaysRule : ValidationRule
    {
        /// <summary>
        /// Holds the day combinations for validation
        /// </summary>
        private LegacyPrintSchedule mSchedule;

        /// <summary>
        /// Creates the rule for the days of <paramref name="schedule"/>.
        /// </summary>
        internal LegacyEventDaysRule(LegacyPrintSchedule schedule)
        {
            // ValidationStep keeps its default, RawProposedValue, unlike the other day rules. The
            // rule therefore runs before the source is updated and reads the schedule's earlier
            // state.
            mSchedule = schedule;
        }

        /// <summary>
        /// Valid while the schedule is not used or at least one day of the week is set.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // A schedule not in use always passes. Otherwise at least one EnabledDisabledDays
            // entry must be true, so all days false with the schedule on fails.
            if (!mSchedule.UseFaxPrintSchedule || System.Array.IndexOf(mSchedule.DaysOfWeek.EnabledDisabledDays, true) >= 0)
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, LocalizedStrings.GetString("LegacyEventDaysRule"));
        }

    }
}
