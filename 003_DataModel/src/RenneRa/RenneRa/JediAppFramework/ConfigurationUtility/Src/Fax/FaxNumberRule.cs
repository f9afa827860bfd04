using System.Text.RegularExpressions;
using System.Windows.Controls;
using IXVEVO.Dss.App.Helpers;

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
    }
}
