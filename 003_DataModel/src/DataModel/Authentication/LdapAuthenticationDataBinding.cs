using System;
using System.Linq;

using System.Windows.Data;

using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework.Security;

using IXVEVO.Mfp.App.Framework;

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
         set { _dataSource = value; }
      }
      #endregion
      #endregion
      #endregion
      #region Internal Data Members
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
      #endregion HPApplication Implementation Overrides (Future enhancement for partial loading of datamodel server-side.) N/A for now

      #region Validation
      #region Dirty
      public override bool Dirty
      {
         get
         {
            bool isDirty = base.Dirty;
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

      #region Notifications Enable/Disable for the Landscape View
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
