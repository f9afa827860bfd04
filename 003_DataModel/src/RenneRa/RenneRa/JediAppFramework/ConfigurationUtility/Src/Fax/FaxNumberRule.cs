using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Ensures number is correct format
    /// </summary>
    partial class FaxNumberRule : ValidationRule
    {
        /// <summary>
        /// One or more word characters, '+', '*', ',' or '-'. In .NET, \w also accepts letters and
        /// digits of other scripts and the underscore. The anchors make the whole text match, so
        /// empty text fails.
        /// </summary>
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
            // Null is matched as empty text, and so it fails.
            if (_regExp.IsMatch(value == null ? string.Empty : value.ToString()))
            {
                return ValidationResult.ValidResult;
            }
            return new ValidationResult(false, _localizeDescription ? LocalizedStrings.GetString("InvalidFaxNumber") : "InvalidFaxNumber");
        }

        /// <summary>
        /// Adds <paramref name="faxNumber"/> to <paramref name="faxNumbers"/> when it is a valid fax number not in the list
        /// yet; returns the destination added, else null.
        /// </summary>
        internal static FaxDestination AddValidNumber(ObservableCollection<FaxDestination> faxNumbers, string faxNumber)
        {
            // A duplicate is found by exact string comparison: "555-1234" and "5551234" count as
            // two different numbers.
            if (!Instance.Validate(faxNumber, null).IsValid || faxNumbers.Any(destination => destination.FaxNumber == faxNumber))
            {
                return null;
            }
            FaxDestination added = new FaxDestination();
            added.FaxNumber = faxNumber;
            faxNumbers.Add(added);
            return added;
        }

        /// <summary>
        /// True when <paramref name="faxNumbers"/> holds the numbers of <paramref name="loaded"/>, in the same order.
        /// </summary>
        internal static bool SameNumbers(IList<FaxDestination> faxNumbers, IList<FaxDestination> loaded)
        {
            // Position by position. For example, the lists 1,2 and 2,1 are not the same, and lists
            // of different lengths differ at once.
            return faxNumbers.Count == loaded.Count && !faxNumbers.Where((number, i) => number.FaxNumber != loaded[i].FaxNumber).Any();
        }

    }
}
