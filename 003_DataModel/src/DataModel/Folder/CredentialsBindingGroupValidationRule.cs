using System.Collections.Generic;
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
    }
}
