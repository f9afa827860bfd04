using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;
using System.Windows;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// This class validates one or multiple email addresses. <see cref="EmailAddressValidationRule.TryValidate"/> handles two
    /// cases. If two parameters are passed in, our use is to validate an email address from a destination that has a search method
    /// associated with it (modern ui). If one parameter is passed in, our use is to validate email addresses in that parameter separated
    /// by commas (PHUI). 
    /// </summary>
    public partial class EmailAddressValidationRule : ValidationRule
    {
        /// <summary>
        /// The constraint engine that validation is being performed on
        /// </summary>
        private ConstraintEngine mEngine;

        /// <summary>
        /// Used to store a reference to the error text element on screen
        /// </summary>
        private StackPanel mNotificationEmailAddressStackPanel;

        /// <summary>
        /// Stores the constraint that maps to this Rule.
        /// </summary>
        private JediConstraintEngineRule mContraintEngineRule;

        /// <summary>
        /// The constraint engine of the e-mail settings.
        /// </summary>
        public ConstraintEngine Engine
        {
            get { return mEngine; }
            set { mEngine = value; }
        }

        /// <summary>
        /// The error text element shown while the addresses are invalid.
        /// </summary>
        public StackPanel NotificationEmailAddressStackPanel
        {
            get { return mNotificationEmailAddressStackPanel; }
            set { mNotificationEmailAddressStackPanel = value; }
        }

        /// <summary>
        /// The constraint rule of the e-mail address setting.
        /// </summary>
        public JediConstraintEngineRule ConstraintEngineRule
        {
            get { return mContraintEngineRule; }
            set { mContraintEngineRule = value; }
        }

        /// <summary>
        /// Valid when every address of the comma (or semicolon) separated list is an e-mail address and the constraint
        /// rule allows the value; the error text element is shown while it is not.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            ValidationResult result = ValidationResult.ValidResult;
            string addresses = value == null ? string.Empty : value.ToString();
            // Commas and semicolons both separate. Empty entries are skipped, so null, "" or ";;"
            // pass this loop.
            foreach (string address in addresses.Split(new[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // Each address is trimmed first, so spaces after separators are allowed. The first
                // bad address ends the loop.
                if (!System.Text.RegularExpressions.Regex.IsMatch(address.Trim(), RegexPatterns.LooseEmailAddress))
                {
                    result = new ValidationResult(false, LocalizedDisplayStrings.LocalizedStrings.GetString("InvalidEmailAddress"));
                    break;
                }
            }
            // The constraint rule runs only after the format check passes, so its result never
            // hides a format error.
            if (result.IsValid && mContraintEngineRule != null)
            {
                result = mContraintEngineRule.Validate(value, cultureInfo);
            }
            // The panel follows the final result, including a failure from the constraint rule.
            if (mNotificationEmailAddressStackPanel != null)
            {
                mNotificationEmailAddressStackPanel.Visibility = result.IsValid ? Visibility.Collapsed : Visibility.Visible;
            }
            return result;
        }

    }
}
