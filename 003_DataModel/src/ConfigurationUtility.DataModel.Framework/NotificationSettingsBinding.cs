using System;
using System.Windows.Controls;
using System.Windows.Data;

using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate UI Notification Settings
    /// </summary>
    public class NotificationSettingsBinding : JediBindingBase
    {
        const string NOTIFICATION_SETTINGS_KEY = "NotificationSettings";
        /// <summary>
        /// Gives "NotificationSettings.EmailAddress".
        /// </summary>
        const string EMAIL_ADDRESS_SETTINGS_KEY = NOTIFICATION_SETTINGS_KEY + "." + "EmailAddress";

        private INotificationSettings _dataSource;
        public INotificationSettings DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }

        private INotificationSettings _loadedDataSource;

        /// <summary>
        /// The e-mail address the notification is sent to (with its constraint engine).
        /// </summary>
        public ConstrainedValue<string> EmailAddress
        {
            // Null until a source is set.
            get { return _dataSource == null ? null : _dataSource.EmailAddress; }
        }

        /// <summary>
        /// Shows the notification settings <paramref name="newSource"/> and keeps a copy of them, and of their e-mail
        /// address, as the loaded values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as INotificationSettings;
            // Cloned so edits through _dataSource leave the loaded values unchanged.
            _loadedDataSource = _dataSource == null ? null : (INotificationSettings)_dataSource.Clone();
            ComparisonInstanceDictionary[NOTIFICATION_SETTINGS_KEY] = _loadedDataSource;
            // The loaded e-mail address gets its own entry so it can be looked up by key on its
            // own. It is null with no source.
            ComparisonInstanceDictionary[EMAIL_ADDRESS_SETTINGS_KEY] = _loadedDataSource == null ? null : _loadedDataSource.EmailAddress;
            OnPropertyChanged(String.Empty);
        }

        private bool mNotifyEmailStackPanelEnabled;
        public bool NotifyEmailStackPanelEnabled
        {
            get { return mNotifyEmailStackPanelEnabled; }
            set { mNotifyEmailStackPanelEnabled = value; }
        }

        private BindingExpression mNotifyEmailAddressBindingExpression;
        private CheckBox _sendNotificationThumbNailCheckBox;
        public CheckBox SendNotificationIncludeThumbNail
        {
            get { return _sendNotificationThumbNailCheckBox; }
        }

        private static string[] LockConstraintNames;
        private static string[] DisableConstraintNames;
        private static string[] ValidEntryConstraintNames;

        public ConstraintEngine EmailConstraint
        {
            get
            {
                // Null when there is no source.
                return EmailAddress == null ? null : EmailAddress.ConstraintEngine;
            }
        }
    }
}
