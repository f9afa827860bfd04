using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Ensures number is correct format
    /// </summary>
    partial class FaxNumberRule : ValidationRule
    {
        private string _regExString = @"^[\w\+\*,-]+$";
        private Regex _regExp;
        private bool _localizeDescription = true;
        private static FaxNumberRule _Instance;

        /// <summary>
        /// Singleton Instance
        /// </summary>
        public static FaxNumberRule Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new FaxNumberRule();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Valid when the fax number is made of word characters, '+', '*', ',' and '-' only.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (_regExp == null)
            {
                _regExp = new Regex(_regExString);
            }
            if (_regExp.IsMatch(value == null ? string.Empty : value.ToString()))
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, _localizeDescription ? LocalizedStrings.GetString("InvalidFaxNumber") : "InvalidFaxNumber");
        }

    }
}
