/*
 * Loads and saves the DSS's user account authorization type and the DSS account password. GetData
 * fetches the type into both the loaded and the current settings objects and tells
 * CredentialsProvider; Dirty compares the edited current object with the loaded one. SetData sends
 * the current type with the signed-in user name and either the new or the current password, then
 * makes the sent type the loaded one. The static Instance points at the most recently constructed
 * model.
 */
using System;
using System.ServiceModel;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;

using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    public class UserAccountAuthorizationSettingsDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        internal const String USERACCOUNTAUTHSETTINGS_KEY = "UserAccountAuthorizationSettings_Key";

        private readonly String FRIENDLY_CLASS_NAME;
        private UserAccountAuthorizationSettings m_LoadedUserAccountAuthorizationSettings;
        private UserAccountAuthorizationSettings m_CurrentUserAccountAuthorizationSettings;

        private String m_ServiceAddress;


        private EndpointAddress m_ServiceDigitalSendingEndpointAddress;


        private HPTrace m_Trace;

        private BindingExpression m_OldPasswordBindingEx;
        private BindingExpression m_NewPasswordBindingEx;
        private BindingExpression m_VerifiedPasswordBindingEx;
        private Boolean m_InternalSourceUpdate;

        public static UserAccountAuthorizationSettingsDataModel Instance { get; private set; }
        public UserAccountAuthorizationSettings Current { get { return m_CurrentUserAccountAuthorizationSettings; } }
        /// <summary>
        /// Write-only; the value is stored in the service address field.
        /// </summary>
        public String DssNetworkId { set { m_ServiceAddress = value; } }

        public Boolean PasswordModified { get; set; }
        /// <summary>
        /// Windows authorization gives None; otherwise a set password gives UserDefined and no
        /// password gives Default.
        /// </summary>
        public PasswordChangeStatus PasswordStatus
        {
            get
            {
                if (m_CurrentUserAccountAuthorizationSettings.UseWindowsAccountAuthorization)
                {
                    return PasswordChangeStatus.None;
                }
                return m_CurrentUserAccountAuthorizationSettings.IsPasswordSet ? PasswordChangeStatus.UserDefined : PasswordChangeStatus.Default;
            }
        }

        /// <summary>
        /// Creates the model of the DSS's user account authorization (who may sign in to the Configuration Utility),
        /// reachable through Instance.
        /// </summary>
        public UserAccountAuthorizationSettingsDataModel()
        {
            FRIENDLY_CLASS_NAME = "UserAccountAuthorizationSettingsDataModel";
            m_Trace = new HPTrace(HPTrace.ConfigurationUtility, FRIENDLY_CLASS_NAME);
            m_LoadedUserAccountAuthorizationSettings = new UserAccountAuthorizationSettings();
            m_CurrentUserAccountAuthorizationSettings = new UserAccountAuthorizationSettings();
            // The loaded object itself is registered, and loading and saving change it in place,
            // so the comparison entry always holds the loaded values.
            ComparisonInstanceDictionary[USERACCOUNTAUTHSETTINGS_KEY] = m_LoadedUserAccountAuthorizationSettings;
            Instance = this;
        }

        /// <summary>
        /// Dirty when the authorization type differs from the loaded one or a new password was entered.
        /// </summary>
        public override Boolean Dirty
        {
            get
            {
                // Dirty once a new password was entered, or when the type differs, for example
                // Windows loaded and DSS chosen.
                return PasswordModified || m_CurrentUserAccountAuthorizationSettings.UserAccountAuthorization != m_LoadedUserAccountAuthorizationSettings.UserAccountAuthorization;
            }
        }

        /// <summary>
        /// Fetches the user account authorization of the DSS into the current and loaded settings.
        /// </summary>
        public void GetData()
        {
            // Stays Windows unless the fetch assigns the DSS's value.
            UserAccountAuthorizationType authorization = UserAccountAuthorizationType.Windows;
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                authorization = WebServiceHelper.Invoke(() => client.GetUserAccountAuthorizationSettings(new GetUserAccountAuthorizationSettingsRequest())).UserAccountAuthorizationSetting;
            }, () =>
            {
                // Both objects get the same type, so the type does not make the model dirty after
                // loading; the password flag is reset below as well.
                m_LoadedUserAccountAuthorizationSettings.UserAccountAuthorization = authorization;
                m_CurrentUserAccountAuthorizationSettings.UserAccountAuthorization = authorization;
                // The credentials provider gets the same type the DSS holds.
                CredentialsProvider.Instance.CurrentUserAccountAuthorization = authorization;
                PasswordModified = false;
            });
        }

        /// <summary>
        /// Sends the authorization type and, when a new password was entered, the DSS account password to the DSS.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                SetUserAccountAuthorizationSettingsRequest request = new SetUserAccountAuthorizationSettingsRequest();
                request.UserAccountAuthorizationSetting = m_CurrentUserAccountAuthorizationSettings.UserAccountAuthorization;
                request.AdministratorAuthenticationSettings = new SimpleAuthenticationSettings();
                request.AdministratorAuthenticationSettings.UserName = CredentialsProvider.Instance.UserName;
                // Sends the new password's value only when a new password was entered and is
                // non-null; otherwise the current password is sent unchanged.
                request.AdministratorAuthenticationSettings.Password = PasswordModified && m_CurrentUserAccountAuthorizationSettings.InputNewPassword != null
                    ? m_CurrentUserAccountAuthorizationSettings.InputNewPassword.Value
                    : m_CurrentUserAccountAuthorizationSettings.CurrentPassword;
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                WebServiceHelper.Invoke(() => { client.SetUserAccountAuthorizationSettings(request); return true; });
                m_Trace.WriteTrace(TraceLevel.Info, "User account authorization set to " + request.UserAccountAuthorizationSetting);
                // The sent type becomes the loaded one, so the type comparison of Dirty returns
                // false.
                m_LoadedUserAccountAuthorizationSettings.UserAccountAuthorization = request.UserAccountAuthorizationSetting;
                // Once set, the flag stays true; a save without a new password leaves it as it
                // was.
                m_CurrentUserAccountAuthorizationSettings.IsPasswordSet |= PasswordModified;
                CredentialsProvider.Instance.CurrentUserAccountAuthorization = request.UserAccountAuthorizationSetting;
                // Cleared last, after the request has returned, so a failing request leaves the
                // new password counted as modified.
                PasswordModified = false;
            });
        }

    }
}
