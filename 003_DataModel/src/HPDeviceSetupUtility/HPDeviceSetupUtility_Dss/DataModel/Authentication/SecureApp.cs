using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.Security.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using System.Windows.Data;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public class SecureApp : INotifyPropertyChanged
   {
      #region Properties
      /// <summary>
      /// Unique Id Key
      /// </summary>
      public string Id { get; set; }

      /// <summary>
      /// Display Name Label
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// Must correspond to a Data Dictionary Id that describes the permission the app requires
      /// </summary>
      public string PermissionId { get; set; }

      /// <summary>
      /// Name of permission roups with additional navigation
      /// </summary>
      public string PermissionName { get; set; }

      public bool IsParent { get; set; }

      /// <summary>
      /// Whether or not node has children
      /// </summary>
      public bool HasChildren { get; set; }

      /// <summary>
      /// Null if there is no dependency.
      /// Value of Id otherwise
      /// </summary>
      public string DependencyId { get; set; }

      /// <summary>
      /// Display depth
      /// </summary>
      public int Depth { get; set; }

      /// <summary>
      /// Xaml binding for control that represents the AuthAgentId for the service
      /// </summary>
      public BindingExpression SignInMethodBindingExpression { get; set; }

      /// <summary>
      /// Control that represents the AuthAgentId for the service
      /// </summary>
      internal CheckBox GuestSignInRequiredCheckBox { get; set; }

      public bool GuestSignInRequired
      {
         get
         {
            // The map must hold Globals.s_guestKey, or the lookup throws KeyNotFoundException.
            var featureSetting = m_RoleBasedAuthMap[Globals.s_guestKey];
            return featureSetting.AuthenticationRequired;
         }
      }

      public bool GuestSignInRequiredForAllFeatures
      {
         get
         {
            IEnumerable<KeyValuePair<string, RoleSpecificAuthSetting>> authMap = m_RoleBasedAuthMap;

            // True when no role other than the guest requires sign-in. An empty map gives true.
            return authMap.All(FeatureRoleSetting => (FeatureRoleSetting.Key == Globals.s_guestKey) || FeatureRoleSetting.Value.AuthenticationRequired == false);
         }
      }

      /// <summary>
      /// The authentication method
      /// </summary>
      private DefaultAuthAgentId m_LoadedSignInMethod = DefaultAuthAgentId.None;
      public DefaultAuthAgentId AuthenticationMethod
      {
         // The method parsed when the app was created, not a later selection.
         get { return m_LoadedSignInMethod; }
      }

      internal ComboBox SignInMethodComboBox { get; set; }

      /// <summary>
      /// The list of Roles, set by the xaml
      /// </summary>
      private Dictionary<string, RoleSpecificAuthSetting> m_RoleBasedAuthMap = null;
      internal Dictionary<string, RoleSpecificAuthSetting>.KeyCollection SupportedRoles 
      {
         get 
         {
            // Throws before a map is set.
            return m_RoleBasedAuthMap.Keys;
         }
      }

      /// <summary>
      /// Link to the global feature authentication data object on the page
      /// </summary>
      public ISecureFeature DataSource { get; set; }

      /// <summary>
      /// Color for the app title
      /// </summary>
      private System.Windows.Media.Brush m_FontForeGroundBrush = System.Windows.Media.Brushes.Black;
      public System.Windows.Media.Brush FontForegroundBrush
      {
         get { return m_FontForeGroundBrush; }
         set { m_FontForeGroundBrush = value; }
      }

      /// <summary>
      /// Type of operation to perform when signin is checked
      /// Delegate holds function pointers
      /// </summary>
      public MfpAuthenticationDataModel.FeatureAuthChangeHandler OnAuthEnabled { get; set; }

      /// <summary>
      /// Type of operation to perform when signin is unchecked
      /// </summary>
      public MfpAuthenticationDataModel.FeatureAuthChangeHandler OnAuthDisabled { get; set; }

      /// <summary>
      /// List of AuthAgents to trigger validation on the RequireValidInput Validator
      /// </summary>
      public List<string> AuthAgentsToTriggerValidation { get; set; }

      #region Internal
      internal bool IsDirty
      {
         get
         {
            // With no map, the app is not dirty.
            if (m_RoleBasedAuthMap != null)
            {
               foreach (RoleSpecificAuthSetting setting in m_RoleBasedAuthMap.Values)
               {
                  if (setting.IsDirty)
                  {
                     return true;
                  }
               }
            }

            return false;
         }
      }
      #endregion Internal

      #endregion Properties

      #region events
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion

      #region Constructor
      /// <summary>
      /// Creates the app of the secure feature <paramref name="dataSource"/>, whose sign-in method is the loaded one,
      /// with the sign-in settings of each role keyed by role id (the guest role under Globals.s_guestKey).
      /// </summary>
      public SecureApp(SecureFeatureData dataSource, Dictionary<string, RoleSpecificAuthSetting> roleBasedAuthMap)
      {
         // The data source must not be null.
         DataSource = dataSource;
         Id = dataSource.FeatureId;
         PermissionId = dataSource.PermissionId;
         m_RoleBasedAuthMap = roleBasedAuthMap;
         DefaultAuthAgentId signInMethod;
         // Case-insensitive. A null or unknown name gives None.
         m_LoadedSignInMethod = Enum.TryParse(dataSource.AuthenticationAgent, true, out signInMethod) ? signInMethod : DefaultAuthAgentId.None;
      }
      #endregion
   }
}
