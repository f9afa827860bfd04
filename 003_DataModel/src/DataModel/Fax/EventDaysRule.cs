using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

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

        /// <summary>
        /// Creates the rule for the days of <paramref name="schedule"/>, validated once the source holds the new value.
        /// </summary>
        internal EventDaysRule(ReceiveFaxPrintingScheduleContract schedule)
        {
            mSchedule = schedule;
            // UpdatedValue runs the rule after the source is written, so IsValid sees the day just
            // changed, not the old one.
            ValidationStep = ValidationStep.UpdatedValue;
        }

        /// <summary>
        /// Valid so long as at least one day of the event is set.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The bound value is not read; the schedule's own IsValid decides.
            if (mSchedule.IsValid)
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, LocalizedStrings.GetString("EventDaysRule"));
        }
    }
}
