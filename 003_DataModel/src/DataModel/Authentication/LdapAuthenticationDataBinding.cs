using System;
using IXVEVO.Common.System.DataModel;

using System.Windows.Data;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Framework.Security;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Jedi components are requried for implementing the "Dirty" check against device synchronization.
   /// The configuration UI uses a AuthenticationDataModel which inherits from HPDataModel.
   /// This uses attributes identified in the respective HPDataConstraints XML file to reference
   /// which elements of the UI correspond to device settings.
   /// The IXVEVO.Common.Types.DataDictionary.Feature must be specific
   /// </summary>
   public class LdapAuthenticationDataBinding : JediBindingBase
   {
      #region IXVEVO Portable Jedi Implementation
      #region HPBindingBase Interface
      #region Properties
      #region Jedi Settings
      // NOTE: use the property accessor protected member of the base class rather than this member.
      private ILdapService _dataSource = null;
      #endregion

      #region Submission Settings
      public String ServerNameField { get; set; }
      public uint PortField { get; set; }
      public EnableDisable EnableSsl { get; set; }
      #endregion
      #region Query Settings
      public string BindPrefixField { get; set; }
      public string BindRootField { get; set; }

      // ApplicationDataConstraints datamodel.xml attributes & binding/validation support properties
      public string SearchMatchField { get; set; }
      public string EmailMatchField { get; set; }// Eliminated this attribute, but left in the UI for LDAP
      public string NameMatchField { get; set; }
      public string GroupSearchField { get; set; }

      public EnableDisable EnableGroupExactMatch { get; set; }
      #endregion
      #region "Other" Data-bound Properties
      /// <summary>
      /// Every read marks an LDAPServiceData source as updatable.
      /// </summary>
      public ILdapService DataSource
      {
         get
         {
            if (_dataSource is LDAPServiceData)
            {
               (_dataSource as LDAPServiceData).Updatable = true;
            }

            return _dataSource;
         }
         // A null source also clears the binding.
         set { LoadBinding(AUTH_LDAP_SETTINGS_KEY, value); if (value == null) { Clear(); } }
      }
      #endregion
      #endregion
      #endregion
      #region Internal Data Members
      /// <summary>
      /// Key under which this binding's source is loaded.
      /// </summary>
      private const string AUTH_LDAP_SETTINGS_KEY = "AuthenticationLdapSettings";

      #region Data Validation Rules
      private BindingExpression mAuthLdapEnableDisableBindingExpression = null;

      private static SignInMethodEnableDisableValidator _signInMethodEnableDisableValidator = null;
      #endregion Validation - Internal
      #region Loaded and Unloaded
      #region Data
      /// <summary>
      /// Model side
      /// </summary>
      private ILdapService _loadedDataSource = null;

      /// <summary>
      ///  Track pure model loading - for determining device UI attrribute display and for all
      ///  controlling all atomic device calls (post device specific UI initialization).
      /// </summary>
      private LdapAuthenticationDataBinding _loadedLdapBindingSource = null;
      #endregion Data
      #endregion Loaded and Unloaded
      #region Export (Write) to Print Device

      bool _updating = false;

      /// <summary>
      /// Writes the binding's fields into its data source: the settings to send to the LDAP authentication agent.
      /// </summary>
      internal void UpdateDataSource()
      {
         if (_dataSource == null)
         {
            return;
         }
         // Each read of EnableField returns a new EnableDisable built from the stored string.
         _dataSource.Enable = EnableField;
         _dataSource.ServerName = ServerNameField;
         _dataSource.Port = PortField;
         _dataSource.EnableSsl = EnableSsl;
         _dataSource.BindPrefix = BindPrefixField;
         _dataSource.BindRoot = BindRootField;
         _dataSource.SearchMatch = SearchMatchField;
         _dataSource.EmailMatch = EmailMatchField;
         _dataSource.NameMatch = NameMatchField;
         _dataSource.GroupSearch = GroupSearchField;
         _dataSource.ExactMatchOnGroup = EnableGroupExactMatch;
      }

      /// <summary>
      /// Whether the binding's fields differ from the settings loaded from the LDAP authentication agent.
      /// </summary>
      internal bool ChangedFromLoaded
      {
         get
         {
            LdapAuthenticationDataBinding loaded = _loadedLdapBindingSource;
            // False before the first load. Compares the fields with the copy of the binding taken
            // when the source was loaded, not with the source itself.
            return loaded != null && (EnableField != loaded.EnableField || ServerNameField != loaded.ServerNameField ||
               PortField != loaded.PortField || EnableSsl != loaded.EnableSsl || BindPrefixField != loaded.BindPrefixField ||
               BindRootField != loaded.BindRootField || SearchMatchField != loaded.SearchMatchField ||
               EmailMatchField != loaded.EmailMatchField || NameMatchField != loaded.NameMatchField ||
               GroupSearchField != loaded.GroupSearchField || EnableGroupExactMatch != loaded.EnableGroupExactMatch);
         }
      }
      #endregion HPApplication Implementation Overrides (Future enhancement for partial loading of datamodel server-side.) N/A for now

      #region Validation
      #region Dirty
      public override bool Dirty
      {
         get
         {
            // Setting false clears only the base flag. A field that still differs from the loaded
            // copy keeps the binding dirty.
            bool isDirty = base.Dirty || ChangedFromLoaded;
            return isDirty;
         }
         set
         {
            base.Dirty = value;
         }
      }
      #endregion
      #endregion Validation
      #endregion

      #region Load
      /// <summary>
      /// Takes the LDAP authentication agent settings as the data source: the fields show them, and the loaded
      /// settings and a copy of the binding are kept to tell what was changed.
      /// </summary>
      protected override void UpdateCurrentValues(IDataContract newSource)
      {
         // A source that is not an ILdapService leaves the fields as they were. The loaded copy is
         // still retaken, so nothing counts as changed.
         _dataSource = newSource as ILdapService;
         if (_dataSource != null)
         {
            // A missing Enable value reads as disabled.
            EnableField = _dataSource.Enable ?? EnableDisable.DISABLE;
            ServerNameField = _dataSource.ServerName;
            PortField = _dataSource.Port;
            EnableSsl = _dataSource.EnableSsl;
            BindPrefixField = _dataSource.BindPrefix;
            BindRootField = _dataSource.BindRoot;
            SearchMatchField = _dataSource.SearchMatch;
            EmailMatchField = _dataSource.EmailMatch;
            NameMatchField = _dataSource.NameMatch;
            GroupSearchField = _dataSource.GroupSearch;
            EnableGroupExactMatch = _dataSource.ExactMatchOnGroup;
         }
         // Taken after the fields are filled, so the copy holds the loaded values. It is shallow
         // and shares _dataSource.
         _loadedLdapBindingSource = (LdapAuthenticationDataBinding)MemberwiseClone();
         OnPropertyChanged("DataSource");
      }
      #endregion

      #region Notifications Enable/Disable for the Landscape View
      /// <summary>
      /// Stored as the string value. EnableField wraps it in a new instance on each read.
      /// </summary>
      private string _enableValue = EnableDisable.Disable;

      public EnableDisable EnableField
      {
         get { return new EnableDisable(_enableValue); }
         set 
         { 
            _enableValue = value.Value;
         }
      }
      #endregion
      #endregion IXVEVO Portable Jedi Implementation
   }
}
