/*
 * Holds the user account authorization choice and the password entries that the Configuration
 * Utility edits, with change notifications for binding. The authorization type is one enum value,
 * also exposed as three booleans for radio buttons. Setting the type announces all four
 * properties, and Clone gives the shallow copy a data model keeps as its loaded values.
 */
using System;
using System.ComponentModel;

using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Types;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class UserAccountAuthorizationSettings : INotifyPropertyChanged, ICloneable
    {
        private String m_CurrentPassword;
        private PasswordString m_InputOldPassword;
        private PasswordString m_InputNewPassword;
        private PasswordString m_InputVerifiedPassword;
        private UserAccountAuthorizationType m_UserAccountAuthorization;

        public event PropertyChangedEventHandler PropertyChanged;

        public String CurrentPassword { get { return m_CurrentPassword; } set { m_CurrentPassword = value; OnPropertyChanged("CurrentPassword"); } }
        public PasswordString InputOldPassword { get { return m_InputOldPassword; } set { m_InputOldPassword = value; OnPropertyChanged("InputOldPassword"); } }
        public PasswordString InputNewPassword { get { return m_InputNewPassword; } set { m_InputNewPassword = value; OnPropertyChanged("InputNewPassword"); } }
        public PasswordString InputVerifiedPassword { get { return m_InputVerifiedPassword; } set { m_InputVerifiedPassword = value; OnPropertyChanged("InputVerifiedPassword"); } }
        /// <summary>
        /// Each setter acts only on true, so unchecking a radio button leaves the type alone and
        /// checking another one replaces it. Setting Windows makes the DSS and Both flags read
        /// false.
        /// </summary>
        public Boolean UseWindowsAccountAuthorization { get { return m_UserAccountAuthorization == UserAccountAuthorizationType.Windows; } set { if (value) UserAccountAuthorization = UserAccountAuthorizationType.Windows; } }
        public Boolean UseDSSAccountAuthorization { get { return m_UserAccountAuthorization == UserAccountAuthorizationType.DSS; } set { if (value) UserAccountAuthorization = UserAccountAuthorizationType.DSS; } }
        public Boolean UseBothAccountAuthorization { get { return m_UserAccountAuthorization == UserAccountAuthorizationType.Both; } set { if (value) UserAccountAuthorization = UserAccountAuthorizationType.Both; } }
        public UserAccountAuthorizationType UserAccountAuthorization
        {
            get { return m_UserAccountAuthorization; }
            set
            {
                m_UserAccountAuthorization = value;
                // All three flags derive from this field, so each is announced along with it.
                OnPropertyChanged("UserAccountAuthorization");
                OnPropertyChanged("UseWindowsAccountAuthorization");
                OnPropertyChanged("UseDSSAccountAuthorization");
                OnPropertyChanged("UseBothAccountAuthorization");
            }
        }
        public Boolean IsPasswordSet { get; set; }

        public Boolean IsPasswordSettingsUIEnabled { get; set; }

        /// <summary>
        /// A copy of these settings (the loaded copy a data model compares against).
        /// </summary>
        public Object Clone()
        {
            // A shallow copy: the PasswordString entries are shared with the original, while the
            // authorization type and flags are copied.
            return MemberwiseClone();
        }

        private void OnPropertyChanged(String propertyName)
        {
            // No notification is raised when nothing subscribes.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
