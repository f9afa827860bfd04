using System;

using System.ServiceModel;
using System.Threading;
using System.Xml;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

using IXVEVO.Mfp.App.Web.Services.Security.Data;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Mfp.App.Web.Services.PolicyAgent;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;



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

      /// <summary>
      /// Requires the policy data to be a RolePolicyAgentServiceData. The constructor and GetData
      /// both assign one.
      /// </summary>
      public override bool Dirty
      {
         get
         {
            // Get all instance specific changes
            bool dirtySecureFeatures = SecurityServiceBinding.Dirty;
            bool dirtyRolePolicies = (_policyAgentServiceData as RolePolicyAgentServiceData).Dirty;


            // Compile into a single flag which is read by the SCUW Save Mechanism
            return dirtySecureFeatures || dirtyRolePolicies
               || _windowsAuthenticationDataModel.WindowsAuthenticationBinding.Dirty || _ldapAuthenticationDataModel.LdapAuthenticationBinding.Dirty;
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

      #region Constructor
      /// <summary>
      /// Creates the model of the security settings (security service, role policies, Windows and LDAP
      /// authentication agents) of <paramref name="device"/>, or of the DSS <paramref name="dssNetworkId"/> when
      /// there is no device.
      /// </summary>
      public SecurityDataModel(BoundDevice device, string dssNetworkId)
      {
         _trace = new HPTrace(HPTrace.ConfigurationUtility, GetType().Name);
         _device = device;
         _dssNetworkId = dssNetworkId;
         // The role policy service is reached at the same address as the security service.
         _securityServiceAddress = device != null ? device.EndpointReferences[0].Address.Value : DigitalSendingServiceProxy.ServiceAddress;
         _securityDeviceEndpointAddress = new EndpointAddress(_securityServiceAddress);
         _rolePolicyServiceAddress = _securityServiceAddress;
         _rolePolicyServiceEndpointAddress = new EndpointAddress(_rolePolicyServiceAddress);
         _securityServiceBinding = new SecurityServiceDataBinding();
         _securityServiceBinding.Device = device;
         // The pages receive this model before its service data exist. Their Dirty must not be
         // read inside this constructor.
         _windowsAuthenticationDataModel = new WindowsAuthenticationDataModel(device, this);
         _ldapAuthenticationDataModel = new LdapAuthenticationDataModel(device, this);
         // Empty placeholders until GetData, so Dirty can be read before the first read.
         _securityServiceData = new SecurityServiceData();
         _rolePolicyAgentServiceData = new RolePolicyAgentServiceData();
         _policyAgentServiceData = _rolePolicyAgentServiceData;
         // SetData sends nothing unless the last recorded read succeeded.
         GetDataComplete += (sender, e) => _lastGetDataCompletedEventArgs = e;
      }
      #endregion

      #region Sign-in methods
      /// <summary>
      /// The sign-in method users sign in with by default: the security service's default authentication agent.
      /// </summary>
      public IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId DefaultSignInMethod
      {
         get
         {
            IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId agent;
            // Case-insensitive. An empty or unknown name gives None. A numeric string parses as
            // the matching enum value.
            return Enum.TryParse(_currentAuthAgent, true, out agent) ? agent : IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId.None;
         }
         set
         {
            // None is stored as an empty string, which also clears the service's default agent.
            _currentAuthAgent = value == IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId.None ? String.Empty : value.ToString();
            if (_securityServiceData != null)
            {
               _securityServiceData.DefaultAuthenticationAgent = _currentAuthAgent;
            }
            OnPropertyChanged("DefaultSignInMethod");
         }
      }

      /// <summary>
      /// Whether the authentication agent of <paramref name="agent"/> runs, that is, signs users in: the Windows and
      /// LDAP agents when enabled in their page; no Novell NDS agent is configured here.
      /// </summary>
      internal bool IsAuthAgentRunning(IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId agent)
      {
         // None needs no agent, so it always counts as running. Novell and any other id count as
         // not running.
         switch (agent)
         {
            case IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId.None:
               return true;
            case IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId.Windows:
               return _windowsAuthenticationDataModel.WindowsAuthenticationBinding.EnableField == IXVEVO.Common.Types.DataDictionary.EnableDisable.Enable;
            case IXVEVO.Mfp.App.Framework.Security.DefaultAuthAgentId.Ldap:
               return _ldapAuthenticationDataModel.LdapAuthenticationBinding.EnableField == IXVEVO.Common.Types.DataDictionary.EnableDisable.Enable;
            default:
               return false;
         }
      }
      #endregion

      #region IDataModel
      /// <summary>
      /// Reads the security service settings and the role policies, hands them to the bindings (the loaded copies
      /// are kept to tell changes), then has the Windows and LDAP authentication pages get theirs.
      /// </summary>
      public virtual void GetData()
      {
         SecurityServiceData security = null;
         RolePolicyAgentServiceData policies = null;
         // The first delegate only reads. Fields change only in the second, which applies the
         // results.
         RunGetData(() =>
         {
            XmlElement element = WebServiceHelper.GetResource(_securityDeviceEndpointAddress, ResourceUriConstants.SecurityService);
            // An empty response gives default settings instead of a failure.
            security = element == null ? new SecurityServiceData() : FromXml<SecurityServiceData>(element);
            element = WebServiceHelper.GetResource(_rolePolicyServiceEndpointAddress, ResourceUriConstants.RolePolicyAgentService);
            policies = element == null ? new RolePolicyAgentServiceData() : FromXml<RolePolicyAgentServiceData>(element);
         }, () =>
         {
            // Marks the read state as unchanged, so the Dirty checks start false.
            security.AcceptChanges();
            policies.AcceptChanges();
            SecurityServiceData = security;
            // The same object as SecurityServiceData.
            SecureFeaturesData = security;
            _rolePolicyAgentServiceData = policies;
            _policyAgentServiceData = policies;
            // A null default agent is stored as empty, so DefaultSignInMethod becomes None.
            _currentAuthAgent = security.DefaultAuthenticationAgent ?? String.Empty;
            // Null when the workflow permission is absent. In that case the workflow is not shown
            // as secured.
            _dssWorkflowSecureFeature = security.SecureFeatures.Find(feature => feature.PermissionId == DssRole.WorkflowPermissionDDId);
            _oxpWorkflowEnabled = _dssWorkflowSecureFeature != null;
            _currentServiceConfiguration = ToDssConfiguration(security, policies);
            _currentDssServiceConfiguration = _currentServiceConfiguration;
            // Assigned after AcceptChanges, so the binding's loaded copy starts unchanged.
            _securityServiceBinding.DataSource = security;
            OnPropertyChanged("SecurityServiceBinding");
            OnPropertyChanged("DefaultSignInMethod");
            // The pages are read only after this model's own data are applied.
            GetOrSetDataOf(new Framework.DataModel[] { _windowsAuthenticationDataModel, _ldapAuthenticationDataModel }, false);
         });
      }

      /// <summary>
      /// Sends the security service settings and the role policies that were changed, then has the Windows and LDAP
      /// authentication pages send theirs. Nothing is sent when the settings could not be read.
      /// </summary>
      public virtual void SetData()
      {
         RunSetData(() =>
         {
            // Sends nothing when no read has completed, when the last one failed, or when there is
            // no data.
            if (_lastGetDataCompletedEventArgs == null || _lastGetDataCompletedEventArgs.Failed || _securityServiceData == null)
            {
               throw new InvalidOperationException("The security settings of " + _securityServiceAddress + " were not read: nothing is sent.");
            }
            // Copies the sign-out edits into the data before IsDirty is checked.
            _securityServiceBinding.UpdateDataSource();
            if (_securityServiceData.IsDirty)
            {
               WebServiceHelper.PutResource(_securityDeviceEndpointAddress, ResourceUriConstants.SecurityService, ToXml(_securityServiceData));
               // Accepted only after the put returns. A put that throws leaves the data dirty.
               _securityServiceData.AcceptChanges();
               _trace.WriteTrace(TraceLevel.Info, "Security service settings sent to " + _securityServiceAddress);
            }
            // Reassigning the source makes the binding take a new loaded copy, so its Dirty turns
            // false.
            _securityServiceBinding.DataSource = _securityServiceData;
            if (_rolePolicyAgentServiceData.Dirty)
            {
               WebServiceHelper.PutResource(_rolePolicyServiceEndpointAddress, ResourceUriConstants.RolePolicyAgentService, ToXml(_rolePolicyAgentServiceData));
               _rolePolicyAgentServiceData.AcceptChanges();
               _trace.WriteTrace(TraceLevel.Info, "Role policies sent to " + _rolePolicyServiceAddress);
            }
            // The pages are sent after the security service and role policies. An exception above
            // skips them.
            _windowsAuthenticationDataModel.SetData();
            _ldapAuthenticationDataModel.SetData();
         });
      }

      /// <summary>
      /// The DSS form of the security settings: their secure features and the role policy agent.
      /// </summary>
      private static DssSecurityServiceData ToDssConfiguration(SecureFeaturesData security, RolePolicyAgentServiceData policies)
      {
         DssSecurityServiceData configuration = new DssSecurityServiceData();
         // Every secure feature must implement ISecureFeature, or the cast throws.
         configuration.FeatureList = security.SecureFeatures.ConvertAll(feature => (IXVEVO.Mfp.App.Framework.Security.ISecureFeature)feature);
         // Always a single policy agent: the role policies.
         configuration.PolicyAgentList = new System.Collections.Generic.List<IXVEVO.Mfp.App.Framework.Security.ICommonPolicyAgentSettings> { policies };
         return configuration;
      }
      #endregion
   }
}
