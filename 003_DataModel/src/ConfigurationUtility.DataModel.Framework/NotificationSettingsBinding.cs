using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Mfp.App.Framework.DataModels;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.Services.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate UI Notification Settings
    /// </summary>
    public class NotificationSettingsBinding : JediBindingBase
    {
        const string NOTIFICATION_SETTINGS_KEY = "NotificationSettings";
        const string EMAIL_ADDRESS_SETTINGS_KEY = NOTIFICATION_SETTINGS_KEY + "." + "EmailAddress";

        private INotificationSettings _dataSource;
        public INotificationSettings DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        private INotificationSettings _loadedDataSource;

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
                return EmailAddress.ConstraintEngine;
            }
        }
    }
}
