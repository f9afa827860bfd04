using System.Globalization;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    ///   RegExValidationRule allows to validate the user's inputs
    /// </summary>
    /// <remarks> Method CreateRule(string regExText, string errorMsg, object regParameter)
    ///           Method CreateRule(ConstraintExpression constraintExpression)
    /// </remarks>
    public partial class RegExValidationRule : ValidationRule
    {

        #region local variables

        /// <summary>
        /// Error message to display if the  not match the regular expression. 
        /// This property must be set if the RegEx property is set.
        /// </summary>
        private string _errorMsg;

        /// <summary>
        ///  Regular Expression Options
        /// </summary>
        private RegexOptions _regexOptions;

        /// <summary>
        ///  The RegEx Text
        /// </summary>
        private string _regexText;

        /// <summary>
        /// Message Id to notify this*RegExValidationRule has been fired and return text message back to 
        /// this*DataModel or constraint engine 
        /// </summary>
        private string _messageId;

        /// <summary>
        ///  true if we are checking for a parameter value
        /// </summary>
        private bool _hasParameter;

        #endregion


        #region Accessors

        /// <remarks>
        /// Error message to display if the input not match the regular expression. 
        /// This property must be set if the RegEx property is set.
        /// </remarks>
        public string ErrorMessage
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

        /// <summary>
        /// Regular Expression Text
        /// </summary>
        public string RegExText
        {
            get { return _regexText; }
            set { _regexText = value; }
        }

        /// <summary>
        /// Regular Expression Options
        /// </summary>
        public RegexOptions RegExOptions
        {
            get { return _regexOptions; }
            set { _regexOptions = value; }
        }



        #endregion

        #region Methods

        /// <summary>
        /// Creates a rule for <paramref name="regExText"/>; with a <paramref name="regParameter"/> the expression is a
        /// format whose {0} is that parameter.
        /// </summary>
        public static RegExValidationRule CreateRule(string regExText, string errorMsg, object regParameter)
        {
            RegExValidationRule rule = new RegExValidationRule();
            // Without a parameter, the text is taken literally, braces included.
            rule._hasParameter = regParameter != null;
            // With a parameter, the text is a format string, so regex braces must be doubled:
            // "^.{{0,{0}}}$" with 20 gives "^.{0,20}$". The invariant culture keeps the number's
            // form fixed.
            rule._regexText = rule._hasParameter ? string.Format(CultureInfo.InvariantCulture, regExText, regParameter) : regExText;
            rule._errorMsg = errorMsg;
            // The message id is the error message itself.
            rule._messageId = errorMsg;
            return rule;
        }

        /// <summary>
        /// Valid when the input matches the regular expression; otherwise the result carries ErrorMessage.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A null or empty pattern accepts every input.
            if (string.IsNullOrEmpty(_regexText))
            {
                return ValidationResult.ValidResult;
            }
            // Null is checked as an empty string, so a pattern that rejects "" rejects null too.
            string input = value == null ? string.Empty : value.ToString();
            // IsMatch finds a match anywhere in the input unless the pattern is anchored: "\d+"
            // accepts "abc1".
            return Regex.IsMatch(input, _regexText, _regexOptions) ? ValidationResult.ValidResult : new ValidationResult(false, _errorMsg);
        }

        #endregion

    }
}
