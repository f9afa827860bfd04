using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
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
         set { LoadBinding(AUTH_SECURITY_SETTINGS_KEY, value); if (value == null) { Clear(); } }
      }

      public override bool Dirty
      {
         // Setting false clears only the base flag. A comparison difference keeps it dirty.
         get { return base.Dirty || ChangedFromLoaded; }
         set { base.Dirty = value; }
      }
      #endregion
      #endregion

      #region Internal Data Members
      private const string AUTH_SECURITY_SETTINGS_KEY         = "AuthenticationSecuritySettings";
      private const string AUTOMATICALLY_SIGN_USERS_OUT_SETTINGS_KEY = "AutomaticallySignUsersOutSettings";
      #endregion

      /// <summary>
      /// Takes the security service settings as the data source: the automatic sign-out settings show them, and the
      /// loaded settings are kept (the sign-out ones under their key) to tell what was changed.
      /// </summary>
      protected override void UpdateCurrentValues(IDataContract newSource)
      {
         _dataSource = newSource as ISecurityServiceData;
         ICloneable cloneable = _dataSource as ICloneable;
         // Without ICloneable, the loaded copy is the same object, and SameSettings compares it
         // with itself.
         _loadedDataSource = cloneable != null ? (ISecurityServiceData)cloneable.Clone() : _dataSource;
         if (_dataSource != null)
         {
            AutomaticallySignUsersOutSettings settings = new AutomaticallySignUsersOutSettings();
            // A missing value reads as disabled.
            settings.AutomaticallySignUsersOutAfterStartingEachJob = _dataSource.ResetAfterJobStart ?? EnableDisable.DISABLE;
            // Any mode other than Immediate shows as Delayed.
            settings.AutomaticallySignUsersOutModeImmediate = _dataSource.ResetAfterJobStartMode == ResetAfterJobStartMode.Immediate;
            _automaticallySignOutSetings = settings;
            // Cloned before any edit, and also registered for comparison under the sign-out key.
            _loadedAutomaticallySignOutSetings = (AutomaticallySignUsersOutSettings)settings.Clone();
            ComparisonInstanceDictionary[AUTOMATICALLY_SIGN_USERS_OUT_SETTINGS_KEY] = _loadedAutomaticallySignOutSetings;
         }
         OnPropertyChanged("DataSource");
         OnPropertyChanged("AutomaticallySignOutSetings");
      }

      /// <summary>
      /// Whether the automatic sign-out settings or the security service settings differ from the loaded ones.
      /// </summary>
      internal bool ChangedFromLoaded
      {
         get
         {
            // False before the first load, when both copies are null.
            bool signOutChanged = _automaticallySignOutSetings != null && _loadedAutomaticallySignOutSetings != null &&
               (_automaticallySignOutSetings.AutomaticallySignUsersOutAfterStartingEachJob != _loadedAutomaticallySignOutSetings.AutomaticallySignUsersOutAfterStartingEachJob ||
                _automaticallySignOutSetings.AutomaticallySignUsersOutMode != _loadedAutomaticallySignOutSetings.AutomaticallySignUsersOutMode);
            SecureFeaturesData current = _dataSource as SecureFeaturesData;
            // Only a SecureFeaturesData source is compared setting by setting.
            return signOutChanged || (current != null && !current.SameSettings(_loadedDataSource));
         }
      }

      /// <summary>
      /// Writes the automatic sign-out settings into the data source: the settings to send to the security service.
      /// </summary>
      internal void UpdateDataSource()
      {
         // Nothing is written before a load.
         if (_dataSource == null || _automaticallySignOutSetings == null)
         {
            return;
         }
         _dataSource.ResetAfterJobStart = _automaticallySignOutSetings.AutomaticallySignUsersOutAfterStartingEachJob;
         _dataSource.ResetAfterJobStartMode = _automaticallySignOutSetings.AutomaticallySignUsersOutMode;
      }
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
