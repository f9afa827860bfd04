using System.Windows.Controls;

using IXVEVO.Common.System.Resources;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.BusinessLogic;
using System.Net.NetworkInformation;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    /// <summary>
    /// Perform UI checks on an account password.
    /// </summary>
    public partial class DssAccountPasswordValidationRule : ValidationRule
    {
        private PasswordValidationType m_ValidationType;
        private UserAccountAuthorizationSettings m_UserAuthorizationSettings;
        internal PasswordString m_PasswordStringForTest;
    }
}
