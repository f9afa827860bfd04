using System;
using System.Linq;


using IXVEVO.Common.System.DataModel;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Common.Types.DataDictionary;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public class WindowsAuthenticationDataBinding : JediBindingBase
   {
      #region Public HPBindingBase Members
      #region Properties
      // NOTE: use the property accessor rather than this member.
      private IWindowsService _dataSource = null;

      #region "Other" Data-bound Properties
      private string _defaultDomain; // becomes primary domain in the MFP authentication agent configuration
      public String DefaultDomain
      {
         get { return _defaultDomain; }
         set
         {
            _defaultDomain = value;
         }
      }

      public string SearchMatchField { get; set; }

      public string EmailMatchField { get; set; }

      public string HomeFolderMatchField { get; set; }

      public IWindowsService DataSource
      {
         get
         {
            if (_dataSource is WindowsServiceData)
            {
               (_dataSource as WindowsServiceData).Updatable = true;
            }

            return _dataSource;
         }
         // A null source also clears the binding.
         set { LoadBinding(AUTH_WINDOWS_SETTINGS_KEY, value); if (value == null) { Clear(); } }
      }

      private bool _serviceAuthWindowsEnabled = false;

      public bool IsServiceAuthWindowsEnabled
      {
         get
         {
            return _serviceAuthWindowsEnabled;
         }
         set
         {
            _serviceAuthWindowsEnabled = value;
            OnPropertyChanged("IsServiceAuthWindowsEnabled");
         }
      }

      // SSL/TLS Enable/Disable
      public EnableDisable EnableSsl { get; set; }
      #endregion
      #endregion

      #region Loaded and Unloaded
      private const string AUTH_WINDOWS_SETTINGS_KEY = "AuthenticationWindowsSettings";

      /// <summary>
      /// Model side
      /// </summary>
      private IWindowsService _loadedDataSource = null;

      /// <summary>
      ///  Track pure model loading - for determining device UI attrribute display and for all
      ///  controlling all atomic device calls (post device specific UI initialization).
      /// </summary>
      private WindowsAuthenticationDataBinding _loadedWindowsBindingSource = null;

      #endregion
      #region InternalUpdate
      private CollectionReflector<string> _domainCollection = null;
      public CollectionReflector<string> DomainCollection
      {
         get { return _domainCollection; }
         set
         {
            _domainCollection = value;
         }
      }

      public string DomainField
      {
         // Reads the source, so it shows the loaded or last written domain, not an unsent edit of
         // DefaultDomain. Before a load the source is null and this throws.
         get { return _dataSource.DefaultDomain; }
      }


      /// <summary>
      /// Takes the Windows authentication agent settings as the data source: the fields and the domain list show
      /// them, and the loaded settings and a copy of the binding are kept to tell what was changed.
      /// </summary>
      protected override void UpdateCurrentValues(IDataContract newSource)
      {
         _dataSource = newSource as IWindowsService;
         ICloneable cloneable = _dataSource as ICloneable;
         // Without ICloneable, the loaded copy is the same object, and the domain list can never
         // differ.
         _loadedDataSource = cloneable != null ? (IWindowsService)cloneable.Clone() : _dataSource;
         if (_dataSource != null)
         {
            // A missing Enable value reads as disabled.
            EnableField = _dataSource.Enable ?? EnableDisable.DISABLE;
            DefaultDomain = _dataSource.DefaultDomain;
            SearchMatchField = _dataSource.SearchMatch;
            EmailMatchField = _dataSource.EmailMatch;
            HomeFolderMatchField = _dataSource.HomeFolderMatch;
            EnableSsl = _dataSource.EnableSsl;
            // Built over the source's domain list.
            DomainCollection = new CollectionReflector<string>(_dataSource.DomainNames);
         }
         // Taken after the fields are filled, so the copy holds the loaded values.
         _loadedWindowsBindingSource = (WindowsAuthenticationDataBinding)MemberwiseClone();
         OnPropertyChanged("DataSource");
         OnPropertyChanged("DomainCollection");
      }

      /// <summary>
      /// Writes the binding's fields into its data source: the settings to send to the Windows authentication agent.
      /// </summary>
      internal void UpdateDataSource()
      {
         if (_dataSource == null)
         {
            return;
         }
         // The domain list is not copied here. Only the scalar fields are written.
         _dataSource.Enable = EnableField;
         _dataSource.DefaultDomain = DefaultDomain;
         _dataSource.SearchMatch = SearchMatchField;
         _dataSource.EmailMatch = EmailMatchField;
         _dataSource.HomeFolderMatch = HomeFolderMatchField;
         _dataSource.EnableSsl = EnableSsl;
      }

      /// <summary>
      /// Whether the binding's fields or the domain list differ from the settings loaded from the Windows
      /// authentication agent.
      /// </summary>
      internal bool ChangedFromLoaded
      {
         get
         {
            WindowsAuthenticationDataBinding loaded = _loadedWindowsBindingSource;
            // False before the first load. The domain lists are compared in order, so ["a","b"]
            // differs from ["b","a"]. Neither list may be null, or SequenceEqual throws.
            return loaded != null && (EnableField != loaded.EnableField || DefaultDomain != loaded.DefaultDomain ||
               SearchMatchField != loaded.SearchMatchField || EmailMatchField != loaded.EmailMatchField ||
               HomeFolderMatchField != loaded.HomeFolderMatchField || EnableSsl != loaded.EnableSsl ||
               (_dataSource != null && _loadedDataSource != null && !_dataSource.DomainNames.SequenceEqual(_loadedDataSource.DomainNames)));
         }
      }
      #endregion InternalUpdate

      #region Data Validation Rules

      private System.Windows.Data.BindingExpression mAuthWinEnableDisableBindingExpression = null;

      private static SignInMethodEnableDisableValidator _signInMethodEnableDisableValidator = null;
      #endregion
      #region Conflicts /Dirty
      public override bool HasErrorConflict
      {
         get
         {
            return base.HasErrorConflict;
         }
      }

      /// <summary>
      /// Compare every property to the original values. Return true if any property has changed.
      /// </summary>
      public override bool Dirty
      {
         get
         {
            // Setting false clears only the base flag. A field that still differs keeps the
            // binding dirty.
            return base.Dirty || ChangedFromLoaded;
         }
         set
         {
            base.Dirty = value;
         }
      }

      #endregion
      #endregion
      #region Notifications Enable/Disable for the Landscape View
      private string _enableValue = EnableDisable.Disable;

      /// <summary>
      /// Each read returns a new EnableDisable built from the stored string.
      /// </summary>
      public EnableDisable EnableField
      {
         get { return new EnableDisable(_enableValue); }
         set 
         { 
            _enableValue = value.Value;
         }
      }
      #endregion
   }
}
