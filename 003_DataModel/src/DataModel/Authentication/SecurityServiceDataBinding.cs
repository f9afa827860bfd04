using IXVEVO.Common.System.Xml;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.Security.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public class SecurityServiceDataBinding : JediBindingBase
   {
      #region IXVEVO Portable Jedi Implementation
      #region HPBindingBase Interface
      #region Properties
      // NOTE: use the property accessor rather than this member.
      private ISecurityServiceData _dataSource = null;

      // Other local data members
      private AutomaticallySignUsersOutSettings _automaticallySignOutSetings = null;
      public AutomaticallySignUsersOutSettings AutomaticallySignOutSetings
      {
         get { return _automaticallySignOutSetings; }
         set { _automaticallySignOutSetings = value; }
      }

      private ISecurityServiceData _loadedDataSource = null;
      private AutomaticallySignUsersOutSettings _loadedAutomaticallySignOutSetings = null;

      public ISecurityServiceData DataSource
      {
         get
         {
            if (_dataSource is SecureFeaturesData)
            {
               (_dataSource as SecureFeaturesData).Updatable = true;
            }

            return _dataSource;
         }
         set { _dataSource = value; } 
      }

      public override bool Dirty
      {
         get { return base.Dirty; }
         set { base.Dirty = value; }
      }
      #endregion
      #endregion

      #region Internal Data Members
      private const string AUTH_SECURITY_SETTINGS_KEY         = "AuthenticationSecuritySettings";
      private const string AUTOMATICALLY_SIGN_USERS_OUT_SETTINGS_KEY = "AutomaticallySignUsersOutSettings";
      #endregion
      #endregion IXVEVO Portable Jedi Implementation
      #region New API

      private BoundDevice _device = null;

      /// <summary>
      /// Device for Printer specific UI check
      /// </summary>       
      public BoundDevice Device
      {
         get { return _device; }
         set { _device = value; }
      }
      #endregion
   }
}
