
using System.Windows;
using System.Windows.Data;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

using IXVEVO.Dss.App.Types;

using IXVEVO.Mfp.App.Framework;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Security model of a device. It registers itself with both sign-in method validators.
   /// </summary>
   public class MfpAuthenticationDataModel : SecurityDataModel
   {
      #region New API
      #region Properties
      public bool IsWorkflowEnabled
      {
         get { return _isWorkflowEnabled; }
         set { _isWorkflowEnabled = value; }
      }

      /// Added foR MFP Specific functionality 
      ///  - We need a single checkbox that is true when every role 
      ///     security-based feature setting is true
      public bool ServiceAuthEnable { get; set; }
     

      /// <summary>
      /// Indicates whether to enable all authentication settings
      /// </summary>
      public bool ToggleAll
      {
         get { return _toggleAll; }
         set { _toggleAll = value; }
      }

      public ProductProtocol DeviceProductProtocol
      {
         get { return _productProtocol; }
         set { _productProtocol = value; }
      }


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
            return base.Dirty;
         }
      }

      #endregion

      #region Private/Protected
      #region Data Members
      #region Binding Members
      private bool _isWorkflowEnabled = false;
      #endregion

      private const string AUTHENTICATION_MFP_SETTINGS_KEY = "MfpAuthenticationDataModel";
      #endregion

      internal IConflictMonitor _mfpAuthenticationConflictMonitor = null;
      protected DataModelConflictHelper _conflictHelper = null;


      #region Data Validation Rules
      private static SignInMethodValidator _signInMethodValidator = null;

      private BindingExpression _defaultSignInMethodBindingEx = null;
      #endregion

      #endregion

      private static bool s_ConfigureAllRolesSettings = false;

      private bool _toggleAll = false;

      private bool m_InternalSourceUpdate = false;

      // Since _isWorkflowEnabled is updated on a background thread, we need to ensure 
      // that the UI gets re-rendered.  Otherwise, no message is raised 
      // about the UI not handling an event from a thread different from the creator thread
      private FrameworkElement _authTab = null;
      private DependencyObject _thisTab = null;

      /// <summary>
      /// Service authentication checkbox is disabled if both ldap and windows authentication are not discovered
      /// </summary>
      private BindingExpression mAuthSignInPoliciesGroupBoxBindingExpression;
      private ProductProtocol _productProtocol = ProductProtocol.unknown;

      public delegate void FeatureAuthChangeHandler();
      #endregion

      #region Constructor
      /// <summary>
      /// Creates the model of the authentication settings of <paramref name="device"/>; the sign-in method rules
      /// validate against it. Whether the device's workflow feature is secured is known once its data is read.
      /// </summary>
      public MfpAuthenticationDataModel(BoundDevice device, string dssNetworkId)
         : base(device, dssNetworkId)
      {
         // The device is dereferenced here, so it must not be null, unlike in the base model.
         _productProtocol = device.ProductProtocol;
         _signInMethodValidator = new SignInMethodValidator();
         // The validators hold static references. A model constructed later replaces this one for
         // every rule.
         SignInMethodValidator.DataModel = this;
         SignInMethodEnableDisableValidator.DataModel = this;
         // Runs after the base constructor's handler, which records the completion arguments.
         // Before the first read completes, the flag stays false.
         GetDataComplete += (sender, e) => IsWorkflowEnabled = _oxpWorkflowEnabled;
      }
      #endregion
   }
}
