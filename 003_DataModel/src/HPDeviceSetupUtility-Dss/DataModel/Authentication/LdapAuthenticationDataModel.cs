using System.ServiceModel;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;

using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Framework.Security;


using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using System.Xml;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Represents the DataModel used by the Authentication SCUW Pages
   /// </summary>
   public class LdapAuthenticationDataModel : AuthenticationDataModel, ILDAPAuthenticationAgentServiceCallback
   {
      #region Properties
      #region Configuration

      #region Service Data
      private LdapAuthenticationAgentServiceData LdapAuthAgentData
      {
         get { return _ldapAuthAgentData; }
         set { _ldapAuthAgentData = value; }
      }

      public LdapAuthenticationDataBinding LdapAuthenticationBinding
      {
         get { return _ldapAuthenticationBinding; }
      }
      #endregion


      
      public ILdapService CurrentLdapAuthConfiguration
      {
         get { return _currentLdapAuthConfiguration; }
      }

      public string EmailLDAPAttribute { get; set; }
      
      internal EndpointReferenceType RegisteredCallback
      {
         get { return _registeredCallback; }
         set { _registeredCallback = value; }
      }
      #endregion

      // support for EmailMatchField and NameMatchField
      public const string RegexPatternLooseEmail = @"(^([^@\f\n\r\t\v\x85\p{Z}]+)@([^@\f\n\r\t\v\x85\p{Z}]+)$)";
      #endregion Properties

      #region Internal Data Members

      // device config
      private EndpointAddress _mfpServiceEndpointAddress = null; 
      private string _dssServiceAddress = string.Empty; // DSS & _localLDAPService - localhost config

      private LdapAuthenticationAgentServiceData _ldapAuthAgentData = null;
      private LdapAuthenticationDataBinding _ldapAuthenticationBinding = null;

      #region // SCUW DATA MEMBERS (Loaded & Current )
      // Track the MFP loaded state for configuration and services capabilities
      private ILdapService _loadedLdapAuthConfiguration = null;
      private ILdapService _currentLdapAuthConfiguration = null;
      #endregion

      #region // SERVICE DATA SETTINGS members (Instance)
      private object _synch = new object();
      #endregion Service Data Settings

      private EndpointReferenceType _registeredCallback = null;

      #endregion Internal Settings

      #region Constructor
      /// <summary>
      /// Creates the model of the LDAP authentication page of <paramref name="device"/> (null: of the DSS's own
      /// LDAP authentication agent), a page of <paramref name="securityDataModel"/>.
      /// </summary>
      public LdapAuthenticationDataModel(BoundDevice device, SecurityDataModel securityDataModel)
         : base(device, securityDataModel)
      {
         _ldapAuthenticationBinding = new LdapAuthenticationDataBinding();
         // A device gets a fixed endpoint. For the DSS, only the address is kept, and AgentAddress
         // builds the endpoint on each use.
         if (device != null)
         {
            _mfpServiceEndpointAddress = new EndpointAddress(ServiceAddress);
         }
         else
         {
            _dssServiceAddress = ServiceAddress;
         }
      }
      #endregion

      #region IDataModel
      /// <summary>
      /// The LDAP authentication agent service configured: the device's, else the DSS's.
      /// </summary>
      private EndpointAddress AgentAddress
      {
         // For the DSS, every access creates a new EndpointAddress.
         get { return _mfpServiceEndpointAddress ?? new EndpointAddress(_dssServiceAddress); }
      }

      /// <summary>
      /// Reads the settings of the LDAP authentication agent; they become the current and the loaded configuration
      /// and the binding's data source.
      /// </summary>
      public override void GetData()
      {
         LdapAuthenticationAgentServiceData data = null;
         RunGetData(() =>
         {
            XmlElement element = WebServiceHelper.GetResource(AgentAddress, ResourceUriConstants.LdapAuthenticationAgentService);
            // An empty response gives default settings instead of a failure.
            data = element == null ? new LdapAuthenticationAgentServiceData() : FromXml<LdapAuthenticationAgentServiceData>(element);
         }, () =>
         {
            // Taken here and in SetData, so applying a read and sending never interleave on this
            // page.
            lock (_synch)
            {
               LdapAuthAgentData = data;
               // Current, loaded and LdapAuthAgentData are one object, so UpdateDataSource edits
               // show in all three. Changes are detected from the binding's copy instead.
               _currentLdapAuthConfiguration = data;
               _loadedLdapAuthConfiguration = data;
               EmailLDAPAttribute = data.EmailMatch;
               _ldapAuthenticationBinding.DataSource = data;
            }
            OnPropertyChanged("LdapAuthenticationBinding");
            OnPropertyChanged("CurrentLdapAuthConfiguration");
         });
      }

      /// <summary>
      /// Sends the settings edited in the binding to the LDAP authentication agent when they differ from the loaded
      /// ones; they then become the loaded ones.
      /// </summary>
      public override void SetData()
      {
         RunSetData(() =>
         {
            lock (_synch)
            {
               // Nothing is sent before a read, or when the fields still match the loaded copy.
               if (LdapAuthAgentData == null || !_ldapAuthenticationBinding.ChangedFromLoaded)
               {
                  return;
               }
               // The fields are copied into the data before it is serialized.
               _ldapAuthenticationBinding.UpdateDataSource();
               WebServiceHelper.PutResource(AgentAddress, ResourceUriConstants.LdapAuthenticationAgentService, ToXml(LdapAuthAgentData));
               // Reloading the binding makes the sent settings the loaded ones. A put that throws
               // skips this, and the binding stays changed.
               _ldapAuthenticationBinding.DataSource = LdapAuthAgentData;
            }
         });
      }
      #endregion
   }
}
