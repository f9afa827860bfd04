using System.ServiceModel;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.LDAP;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.TCPConfigurationStrategy;
using IXVEVO.Dss.App.Types;

using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.App.Web.Services.Framework.Client;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Client;
using IXVEVO.Mfp.App.Framework.Security;


using IXVEVO.Mfp.Pja;
using System.ServiceModel.Channels;
using IXVEVO.Mfp.Framework.ServicesFramework;
using IXVEVO.Common.General;
using IXVEVO.Mfp.Types.Bool;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.App.Framework;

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
   }
}
