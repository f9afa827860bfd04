using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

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
    }
}
