using System.Collections.Generic;
using System.Globalization;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Security;
using System.Windows.Controls;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// As part of the new Folder configuration design, this class is can be used on binding groups. If any of the properties
    /// change on the underlying data model, the validation gets re-run.
    /// </summary>
    public partial class CredentialsBindingGroupValidationRule : ValidationRule
    {
        #region Private Fields

        /// <summary>
        /// The list of valid credentials that we should check whether or not we should those credentials
        /// </summary>
        private List<CredentialTypes> _validCredentialTypes;

        /// <summary>
        /// The service folder configuration data model in use
        /// </summary>
        private ServiceFolderConfigurationDataModel _serviceFolderConfigurationDataModel;

        /// <summary>
        /// The <see cref="ConstraintEngine"/> conflict that needs to be enabled when a
        /// user setting that requires credentials is enabled but no credentials are
        /// supplied (None selected in <see cref="FolderSecurity"/> control).
        /// </summary>
        private ConstraintConflict _credentialsRequiredConflict;

        #endregion

        /// <summary>
        /// Creates the rule for the credentials of <paramref name="serviceFolderConfigurationDataModel"/>: they must be of
        /// one of the <paramref name="validCredentialTypes"/> and name a user, else <paramref name="credentialsRequiredConflict"/>
        /// is the error.
        /// </summary>
        public CredentialsBindingGroupValidationRule(ServiceFolderConfigurationDataModel serviceFolderConfigurationDataModel,
            List<CredentialTypes> validCredentialTypes, ConstraintConflict credentialsRequiredConflict)
        {
            _serviceFolderConfigurationDataModel = serviceFolderConfigurationDataModel;
            // The list is kept by reference. Later changes the caller makes to it change what this
            // rule accepts.
            _validCredentialTypes = validCredentialTypes;
            _credentialsRequiredConflict = credentialsRequiredConflict;
        }

        /// <summary>
        /// Validates the binding group by the credentials the data model holds now (the value of the group is not
        /// read): a credential of a valid type with a user name is required.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.CredentialsBinding credentials = _serviceFolderConfigurationDataModel.CredentialsBinding;
            // Any one of these fails: no credentials, a type not in the list, or an empty user
            // name. Example: a listed type with UserName "" fails. An empty list rejects every
            // credential.
            if (credentials == null || !_validCredentialTypes.Contains(credentials.CredentialType) || string.IsNullOrEmpty(credentials.UserName))
            {
                // The error content is the conflict object itself, not a message string.
                return new ValidationResult(false, _credentialsRequiredConflict);
            }
            return ValidationResult.ValidResult;
        }
    }
}
