using System.Windows.Controls;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a two PIN/passwd fields - the new and re-enter new - to to ensure that the PIN/passwd
    /// in the fields are the same. Also checks to make sure that the repeatedIdentifier is not the same
    /// as any of the newly entered values. Takes the user reset setting into account - validation
    /// will not occur if no reset is requested.
    /// </summary>
    internal partial class SecurityPinComparerRule : ValidationRule
    {
        /// <summary>
        /// Indicates if the DescriptionId should use a localized version for
        /// its content
        /// </summary>
        private bool _localizeDescription;

        /// <summary>
        /// The underlying data model that is bound to the
        /// fields being validated.
        /// </summary>
        private FaxAdvancedSecurityDataModel _dataModel;

        /// <summary>
        /// This is the previously used Pin.
        /// It is useful for validating that a user
        /// does not reuse a Pin that is currently
        /// in use.
        /// </summary>
        private string _existingPin;

        /// <summary>
        /// Creates the rule comparing the new and re-entered PIN of <paramref name="dataModel"/>, whose existing PIN
        /// may not be reused; <paramref name="localizeDescription"/> tells if the message is localized.
        /// </summary>
        internal SecurityPinComparerRule(FaxAdvancedSecurityDataModel dataModel, bool localizeDescription)
        {
            _dataModel = dataModel;
            // The existing PIN is read once here. A later change to dataModel.ExistingPin is not
            // seen by this rule.
            _existingPin = dataModel.ExistingPin;
            _localizeDescription = localizeDescription;
        }

        /// <summary>
        /// Valid when no new PIN is requested, or the new PIN and the re-entered one (<paramref name="value"/>, else
        /// the data model's) are the same and are not the PIN in use.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            string newPin = _dataModel.NewPin == null ? null : _dataModel.NewPin.Value;
            // An absent or empty new PIN means no change is requested, so nothing is compared and
            // the rule passes.
            if (string.IsNullOrEmpty(newPin))
            {
                return ValidationResult.ValidResult;
            }
            // A bound PasswordString is used first. Any other value, such as a plain string or
            // null, falls back to the model's confirmed PIN.
            PasswordString confirmedPin = value as PasswordString ?? _dataModel.ConfirmedPin;
            string descriptionId = null;
            // The mismatch test comes first, so a reused PIN typed differently twice reports a
            // mismatch, not reuse.
            if (confirmedPin == null || confirmedPin.Value != newPin)
            {
                descriptionId = "SecurityPinComparerRule_Mismatch";
            }
            else if (newPin == _existingPin)
            {
                descriptionId = "SecurityPinComparerRule_Reused";
            }
            // Without localization the error content is the bare string id.
            return descriptionId == null ? ValidationResult.ValidResult
                : new ValidationResult(false, _localizeDescription ? LocalizedStrings.GetString(descriptionId) : descriptionId);
        }
    }
}
