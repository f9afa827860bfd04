/*
 * Checks the From text of an e-mail in two stages. First the text, trimmed and with null read as
 * empty, must match the loose e-mail address pattern unless it is empty. Then a constraint engine
 * rule, built on each call and given this rule's ConstraintEngine and PropertyName, decides the
 * rest. Both properties are copied as they stand, so they should be set before Validate runs.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public partial class EmailFromTextValidationRule : ValidationRule
    {
        #region Backing Fields

        private MfpEmailConfigurationDataModel _mfpDataModel;
        private ConstraintEngine _constraintEngine;
        private string _propertyName;

        #endregion Backing Fields

        #region Public Properties

        public ConstraintEngine ConstraintEngine
        {
            get { return _constraintEngine; }
            set { _constraintEngine = value; }
        }

        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        #endregion Public Properties

        /// <summary>
        /// The From text of the e-mail must be one e-mail address (when given), and the constraint engine must not
        /// lock the property.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Trimming makes a blank From like "  " count as empty, so it skips the pattern check
            // and goes straight to the constraint rule.
            string from = value == null ? string.Empty : value.ToString().Trim();
            if (from.Length > 0 && !Regex.IsMatch(from, RegexPatterns.LooseEmailAddress))
            {
                return new ValidationResult(false, LocalizedStrings.GetString("InvalidEmailAddress"));
            }
            // The constraint rule is handed the original value, not the trimmed one.
            JediConstraintEngineRule constraintRule = new JediConstraintEngineRule();
            constraintRule.ConstraintEngine = _constraintEngine;
            constraintRule.PropertyName = _propertyName;
            return constraintRule.Validate(value, cultureInfo);
        }
      
    }
}
