using System;

using System.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.Framework;
using System.Threading;

using IXVEVO.Mfp.App.Web.Services.Security;
using IXVEVO.Mfp.App.Web.Services.Security.Client;
using IXVEVO.Mfp.App.Web.Services.Security.Data;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Client;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.Security;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.BindingList;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Represents the DataModel used by the Authentication SCUW Pages
   /// </summary>
   public class SecurityDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
   {
      #region Public
      public DssSecurityServiceData CurrentServiceConfiguration { get { return _currentServiceConfiguration; } }

      public DssSecurityServiceData CurrentDssServiceConfiguration { get { return _currentDssServiceConfiguration; } }

      public SecurityServiceData SecurityServiceData
      {
         get { return _securityServiceData; }
         protected set { _securityServiceData = value; }
      }

      protected SecureFeaturesData SecureFeaturesData
      {
         get { return _secureFeaturesData; }
         set { _secureFeaturesData = value; }
      }

      public SecurityServiceDataBinding SecurityServiceBinding
      {
         get { return _securityServiceBinding; }
      }

      public IPolicyAgentService PolicyAgentServiceData
      {
         get { return _policyAgentServiceData; }
      }

      public override bool Dirty
      {
         get
         {
            // Get all instance specific changes
            bool dirtySecureFeatures = SecurityServiceBinding.Dirty;
            bool dirtyRolePolicies = (_policyAgentServiceData as RolePolicyAgentServiceData).Dirty;


            // Compile into a single flag which is read by the SCUW Save Mechanism
            return dirtySecureFeatures || dirtyRolePolicies;
         }
      }

      public WindowsAuthenticationDataModel WindowsAuthenticationDataModel
      {
         get { return _windowsAuthenticationDataModel; }
         set { _windowsAuthenticationDataModel = value; }
      }

      public LdapAuthenticationDataModel LdapAuthenticationDataModel
      {
         get { return _ldapAuthenticationDataModel; }
         set { _ldapAuthenticationDataModel = value; }
      }

      #endregion

      #region Internal
      #region Data Members
      protected const string AUTHENTICATION_CURRENT_SETTINGS_KEY = "DssSecurityServiceData";
      protected BoundDevice _device = null;

      // Device Network ID of Device the datamodel was initiated with (by which Security Policies are retreived)
      protected string _dssNetworkId = string.Empty; // In DSS only
      protected HPTrace _trace = null;
      protected String _currentAuthAgent = String.Empty;

      protected SecureFeatureData _dssWorkflowSecureFeature = null;

      protected bool _oxpWorkflowEnabled = false;

      // Track the loaded state for configuration and services capabilities
      protected DssSecurityServiceData _loadedServiceConfiguration = null;

      protected DssSecurityServiceData _currentServiceConfiguration = null;


      // New: Single container used to maintain the state of Authentication configuration 
      protected DssSecurityServiceData _currentDssServiceConfiguration = null;

      #region Service Data
      internal SecurityServiceData _securityServiceData = null;

      private SecureFeaturesData _secureFeaturesData = null;

      #endregion
      #region Binding Members
      protected string _securityServiceAddress = string.Empty;

      protected EndpointAddress _securityDeviceEndpointAddress = null;

      private SecurityServiceDataBinding _securityServiceBinding = null;

      #region RolePolicy Service
      protected EndpointAddress _rolePolicyServiceEndpointAddress = null;

      protected string _rolePolicyServiceAddress = string.Empty;
      #endregion

      #region Policy and Authetication
      internal IPolicyAgentService _policyAgentServiceData = null;

      protected RolePolicyAgentServiceData _rolePolicyAgentServiceData = null;

      protected WindowsAuthenticationDataModel _windowsAuthenticationDataModel = null;

      protected LdapAuthenticationDataModel _ldapAuthenticationDataModel = null;

      private AutoResetEvent _synchronizedGetEvent = null;

      private GetDataCompleteEventArgs _lastGetDataCompletedEventArgs = null;
      #endregion
      #endregion
      #endregion
      #endregion
   }
}
