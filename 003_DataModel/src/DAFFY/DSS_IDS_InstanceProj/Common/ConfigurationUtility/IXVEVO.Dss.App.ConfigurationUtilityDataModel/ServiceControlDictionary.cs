/*
 * Names of the controls on the service authentication tab, kept as static fields behind read-only
 * static properties so any code can look them up without an instance. They cover the enable check
 * box, the authentication method selection, the Windows domain group (domain entry, add, list,
 * combo and delete), the name and email attribute boxes, and a test group with domain, user name,
 * password and test button.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class ServiceControlDictionary
    {
        #region Private Data

        /// <summary>
        /// Static, so one set of names is shared by the whole process.
        /// </summary>
        private static string _serviceAuthTabItemName;
        private static string _serviceAuthEnableCheckBoxName;
        private static string _serviceAuthMethodLabelName;
        private static string _serviceAuthMethodComboBoxName;
        /// <summary>
        /// Group box and controls for the Windows domain settings.
        /// </summary>
        private static string _serviceAuthWindowsGroupBoxName;
        private static string _serviceAuthWindowsDomainTextBoxName;
        private static string _serviceAuthWindowsAddDomainButtonName;
        private static string _serviceAuthWindowsDomainListBoxName;
        private static string _serviceAuthWindowsDomainComboBoxName;
        private static string _serviceAuthWindowsDomainDeleteButtonName;
        private static string _serviceAuthWindowsNameAttributeTextBoxName;
        private static string _serviceAuthWindowsEmailAttributeTextBoxName;
        /// <summary>
        /// Controls for trying a sign-in against a chosen domain.
        /// </summary>
        private static string _serviceAuthWindowsTestGroupBoxName;
        private static string _serviceAuthWindowsTestDomainComboBoxName;
        private static string _serviceAuthWindowsTestUsernameTextBoxName;
        private static string _serviceAuthWindowsTestPasswordPasswordBoxName;
        private static string _serviceAuthWindowsTestTestButtonName;

        #endregion Private Data

        #region Public Properties

        /// <summary>
        /// Each property only returns its field; none of them can set it.
        /// </summary>
        public static string ServiceAuthTabItemName { get { return _serviceAuthTabItemName; } }

        public static string ServiceAuthEnableCheckBoxName { get { return _serviceAuthEnableCheckBoxName; } }

        public static string ServiceAuthMethodLabelName { get { return _serviceAuthMethodLabelName; } }

        public static string ServiceAuthMethodComboBoxName { get { return _serviceAuthMethodComboBoxName; } }

        public static string ServiceAuthWindowsGroupBoxName { get { return _serviceAuthWindowsGroupBoxName; } }

        public static string ServiceAuthWindowsDomainTextBoxName { get { return _serviceAuthWindowsDomainTextBoxName; } }

        public static string ServiceAuthWindowsAddDomainButtonName { get { return _serviceAuthWindowsAddDomainButtonName; } }

        public static string ServiceAuthWindowsDomainListBoxName { get { return _serviceAuthWindowsDomainListBoxName; } }

        public static string ServiceAuthWindowsDomainComboBoxName { get { return _serviceAuthWindowsDomainComboBoxName; } }

        public static string ServiceAuthWindowsDomainDeleteButtonName { get { return _serviceAuthWindowsDomainDeleteButtonName; } }

        public static string ServiceAuthWindowsNameAttributeTextBoxName { get { return _serviceAuthWindowsNameAttributeTextBoxName; } }

        public static string ServiceAuthWindowsEmailAttributeTextBoxName { get { return _serviceAuthWindowsEmailAttributeTextBoxName; } }

        public static string ServiceAuthWindowsTestGroupBoxName { get { return _serviceAuthWindowsTestGroupBoxName; } }

        public static string ServiceAuthWindowsTestDomainComboBoxName { get { return _serviceAuthWindowsTestDomainComboBoxName; } }

        public static string ServiceAuthWindowsTestUsernameTextBoxName { get { return _serviceAuthWindowsTestUsernameTextBoxName; } }

        public static string ServiceAuthWindowsTestPasswordPasswordBoxName { get { return _serviceAuthWindowsTestPasswordPasswordBoxName; } }

        public static string ServiceAuthWindowsTestTestButtonName { get { return _serviceAuthWindowsTestTestButtonName; } }

        #endregion Public Properties
    }
}
