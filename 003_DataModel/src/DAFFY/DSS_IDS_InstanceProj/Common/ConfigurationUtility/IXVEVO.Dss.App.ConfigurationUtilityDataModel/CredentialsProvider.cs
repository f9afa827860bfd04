/*
 * Process-wide holder of the credentials the Configuration Utility signs in to the DSS service
 * with; the channel helper reads them when it first sets up a channel factory.
 */
using System;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class CredentialsProvider
    {
        private static readonly CredentialsProvider Singleton = new CredentialsProvider();

        private string m_Password;

        public event EventHandler PasswordChanged;

        public static CredentialsProvider Instance { get { return Singleton; } }

        public string UserName
        {
            // The Windows user name of the running process, not a stored value.
            get { return Environment.UserName; }
        }

        public string Password
        {
            get { return m_Password; }
            set
            {
                // Stored before PasswordChanged is raised, so handlers read the new value.
                m_Password = value;

                if (PasswordChanged != null)
                    PasswordChanged(this, EventArgs.Empty);
            }
        }

        public string DefaultPassword
        {
            // Always the empty string.
            get { return string.Empty; }
        }

        public UserAccountAuthorizationType CurrentUserAccountAuthorization { get; set; }
    }
}
