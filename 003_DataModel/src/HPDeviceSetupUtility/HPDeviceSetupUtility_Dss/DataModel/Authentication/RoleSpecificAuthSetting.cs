using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework.Security;
using System.ComponentModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public partial class RoleSpecificAuthSetting : INotifyPropertyChanged
   {
      #region Properties

      private bool m_CompleteRoleAuthSetting = false;
      public bool AuthenticationRequired
      {
         get { return m_AuthenticationRequired; }
         // Clearing AuthenticationRequired also clears the complete-role flag. Setting it true
         // leaves that flag as it was.
         set
         {
            // update complete role authentication: used to determine whether to enable "Sign in" checkbox
            if (!value)
            {
               m_CompleteRoleAuthSetting = value;
            }

            m_AuthenticationRequired = value;

            NotifyPropertyChanged("AuthenticationRequired");
         }
      }

      public string FeaturePermissionDDId
      {
         get { return m_FeaturePermissionDDId; }
      }

      public string FeatureId
      {
         get { return m_FeatureId; }
      }

      public DssRole Role
      {
         get { return m_Role; }
      }

      #region Internal
      internal bool IsDirty
      {
         get
         {
            return m_SettingsUpdateFlag;
         }
      }
      #endregion Internal

      #endregion Properties

      #region member data
      private DssRole m_Role = null;
      private string m_FeaturePermissionDDId = null;
      private string m_FeatureId = null;
      private bool m_AuthenticationRequired = false;

      // We must have each role have its own property change flag
      private bool m_SettingsUpdateFlag = false;

      private bool m_LoadedAuthenticationRequired = false;
      #endregion member data

      #region Constructors
      /// <summary>
      /// Creates a setting not yet bound to a role and a feature.
      /// </summary>
      public RoleSpecificAuthSetting()
      {
      }

      /// <summary>
      /// Creates the sign-in setting of <paramref name="role"/> for the feature <paramref name="featureId"/>, whose
      /// permission is <paramref name="featurePermissionDDId"/>, as loaded: whether the role's users must sign in to use it.
      /// </summary>
      public RoleSpecificAuthSetting(DssRole role, string featureId, string featurePermissionDDId, bool authenticationRequired)
      {
         m_Role = role;
         m_FeatureId = featureId;
         m_FeaturePermissionDDId = featurePermissionDDId;
         m_AuthenticationRequired = authenticationRequired;
         // Kept to tell whether the setting was changed.
         m_LoadedAuthenticationRequired = authenticationRequired;
      }
      #endregion

      #region Public Members
      #region Events
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion Events

      /// <summary>
      /// Notes whether the setting now differs from the loaded one and tells the listeners.
      /// </summary>
      private void NotifyPropertyChanged(string propertyName)
      {
         // Going back to the loaded value makes the setting clean again: true, then false, then
         // true is not dirty.
         m_SettingsUpdateFlag = m_AuthenticationRequired != m_LoadedAuthenticationRequired;
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null)
         {
            handler(this, new PropertyChangedEventArgs(propertyName));
         }
      }
      #endregion
   }
}
