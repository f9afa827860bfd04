using System.Windows.Controls;
using System.Text.RegularExpressions;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Common.System.Diagnostics;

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
    }
}
