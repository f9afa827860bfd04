using System;
using System.ServiceModel;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.BindingList;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.TCPConfigurationStrategy;

using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.App.Web.Services.Framework.Client;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Client;
using IXVEVO.Mfp.App.Framework.Security;

using IXVEVO.Mfp.Pja;
using System.ServiceModel.Channels;
using IXVEVO.Mfp.Framework.ServicesFramework;
using IXVEVO.Common.General;
using IXVEVO.Common.Services;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.Types.Bool;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public class WindowsAuthenticationDataModel : AuthenticationDataModel, IWindowsAuthenticationAgentServiceCallback
   {
      #region Properties
      #region Configuration Service Data
      public IWindowsService LoadedWindowsAuthConfiguration
      {
         get { return _loadedWindowsAuthConfigurationDC; }
      }

      public IWindowsService CurrentWindowsAuthConfiguration
      {
         get { return _currentWindowsAuthConfigurationDC; }
      }

      public override String UserName
      {
         get { return base.UserName; }
         set { base.UserName = value; }
      }

      public override String Password
      {
         get { return base.Password; }
         set { base.Password = value; }
      }

      public string EmailWinAttribute { get; set; }

      internal EndpointReferenceType RegisteredCallback
      {
         get { return _registeredCallback; }
         set { _registeredCallback = value; }
      }
      #endregion

      #region Service Data
      private WindowsAuthenticationAgentServiceData WindowsAuthAgentData
      {
         get { return _windowsAuthAgentData; }
         set { _windowsAuthAgentData = value; }
      }

      public WindowsAuthenticationDataBinding WindowsAuthenticationBinding
      {
         get { return _windowsAuthenticationBinding; }
      }
      #endregion
      #endregion

      #region Regular Expression Const Data Members
      public const string RegexPatternLooseEmail = @"(^([^@\f\n\r\t\v\x85\p{Z}]+)@([^@\f\n\r\t\v\x85\p{Z}]+)$)";
      #endregion
      #region Internal Data Members
      private string _dssServiceAddress = string.Empty;
      private string _digitalSendingWebServiceAddress = string.Empty; // _digitalSendingService - localhost config
      private EndpointAddress _mfpServiceEndpointAddress = null; // device config

      // Track the loaded state for configuration and services capabilities
      private IWindowsService _loadedWindowsAuthConfigurationDC = null;

      // New: Single container used to maintain the state of Windows Authentication configuration 
      private IWindowsService _currentWindowsAuthConfigurationDC = null;

      private WindowsAuthenticationAgentServiceData _windowsAuthAgentData = null;

      private WindowsAuthenticationDataBinding _windowsAuthenticationBinding = null;

      private object _synch = new object();

      private EndpointReferenceType _registeredCallback = null;

      #endregion
   }
}
