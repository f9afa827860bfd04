using System.Windows.Controls;

using IXVEVO.Common.System.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    /// <summary>
    /// Perform UI checks on an account password.
    /// </summary>
    public partial class DssAccountPasswordValidationRule : ValidationRule
    {
        private PasswordValidationType m_ValidationType;
        private UserAccountAuthorizationSettings m_UserAuthorizationSettings;
        /// <summary>
        /// When set, this password is checked instead of the value passed to Validate.
        /// </summary>
        internal PasswordString m_PasswordStringForTest;

        /// <summary>
        /// Which password box the rule checks: the old, the new or the verified password.
        /// </summary>
        public PasswordValidationType ValidationType
        {
            get { return m_ValidationType; }
            set { m_ValidationType = value; }
        }

        /// <summary>
        /// The DSS account settings being edited.
        /// </summary>
        public UserAccountAuthorizationSettings UserAuthorizationSettings
        {
            get { return m_UserAuthorizationSettings; }
            set { m_UserAuthorizationSettings = value; }
        }

        /// <summary>
        /// The old password must be the current DSS account password, the new one must not be empty, and the verified one
        /// must repeat the new one; otherwise the result carries the string id of the message.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The value may be a PasswordString or a plain string; any other value is passed on as
            // a null string.
            PasswordString password = m_PasswordStringForTest ?? value as PasswordString ?? new PasswordString(value as string);
            switch (m_ValidationType)
            {
                case PasswordValidationType.Old:
                    // Checked only when the account has a password set; a null current password
                    // compares as empty.
                    return m_UserAuthorizationSettings.IsPasswordSet && password.Value != (m_UserAuthorizationSettings.CurrentPassword ?? string.Empty)
                        ? new ValidationResult(false, "DssAccountOldPasswordIncorrect")
                        : ValidationResult.ValidResult;
                case PasswordValidationType.New:
                    // Only emptiness is checked.
                    return password.Value.Length == 0
                        ? new ValidationResult(false, "DssAccountNewPasswordEmpty")
                        : ValidationResult.ValidResult;
                // Verified, or any other type: the value must equal the new password held in the
                // settings.
                default:
                    return password.Equals(m_UserAuthorizationSettings.InputNewPassword)
                        ? ValidationResult.ValidResult
                        : new ValidationResult(false, "DssAccountPasswordsDoNotMatch");
            }
        }

    }
}
