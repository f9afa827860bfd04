using System;
using System.ServiceModel;

using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using System.Xml;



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

      /// <summary>
      /// Only forwards to the base property.
      /// </summary>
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

      #region Constructor
      /// <summary>
      /// Creates the model of the Windows authentication page of <paramref name="device"/> (null: of the DSS's own
      /// Windows authentication agent), a page of <paramref name="securityDataModel"/>.
      /// </summary>
      public WindowsAuthenticationDataModel(BoundDevice device, SecurityDataModel securityDataModel)
         : base(device, securityDataModel)
      {
         _windowsAuthenticationBinding = new WindowsAuthenticationDataBinding();
         // A device gets a fixed endpoint. For the DSS, the address is kept in both string fields,
         // and AgentAddress builds the endpoint on each use.
         if (device != null)
         {
            _mfpServiceEndpointAddress = new EndpointAddress(ServiceAddress);
         }
         else
         {
            _dssServiceAddress = ServiceAddress;
            _digitalSendingWebServiceAddress = _dssServiceAddress;
         }
      }
      #endregion

      #region IDataModel
      /// <summary>
      /// The Windows authentication agent service configured: the device's, else the DSS's.
      /// </summary>
      private EndpointAddress AgentAddress
      {
         // For the DSS, every access creates a new EndpointAddress.
         get { return _mfpServiceEndpointAddress ?? new EndpointAddress(_digitalSendingWebServiceAddress); }
      }

      /// <summary>
      /// Reads the settings of the Windows authentication agent; they become the current and the loaded
      /// configuration and the binding's data source.
      /// </summary>
      public override void GetData()
      {
         WindowsAuthenticationAgentServiceData data = null;
         RunGetData(() =>
         {
            XmlElement element = WebServiceHelper.GetResource(AgentAddress, ResourceUriConstants.WindowsAuthenticationAgentService);
            // An empty response gives default settings instead of a failure.
            data = element == null ? new WindowsAuthenticationAgentServiceData() : FromXml<WindowsAuthenticationAgentServiceData>(element);
         }, () =>
         {
            // Taken here and in SetData, so applying a read and sending never interleave on this
            // page.
            lock (_synch)
            {
               WindowsAuthAgentData = data;
               _currentWindowsAuthConfigurationDC = data;
               // A clone, so edits written into the data later do not change the loaded
               // configuration.
               _loadedWindowsAuthConfigurationDC = (IWindowsService)data.Clone();
               // Exposed through DssWindowsAuthConfiguration.
               _serviceWindowsAuthConfiguration = data;
               EmailWinAttribute = data.EmailMatch;
               _windowsAuthenticationBinding.DataSource = data;
            }
            OnPropertyChanged("WindowsAuthenticationBinding");
            OnPropertyChanged("CurrentWindowsAuthConfiguration");
         });
      }

      /// <summary>
      /// Sends the settings edited in the binding to the Windows authentication agent when they differ from the
      /// loaded ones; they then become the loaded ones.
      /// </summary>
      public override void SetData()
      {
         RunSetData(() =>
         {
            lock (_synch)
            {
               // Nothing is sent before a read, or when the binding still matches what was loaded.
               if (WindowsAuthAgentData == null || !_windowsAuthenticationBinding.ChangedFromLoaded)
               {
                  return;
               }
               _windowsAuthenticationBinding.UpdateDataSource();
               WebServiceHelper.PutResource(AgentAddress, ResourceUriConstants.WindowsAuthenticationAgentService, ToXml(WindowsAuthAgentData));
               // The loaded configuration is refreshed only after the put returns. A put that
               // throws leaves the old one.
               _loadedWindowsAuthConfigurationDC = (IWindowsService)WindowsAuthAgentData.Clone();
               // Reloading the binding makes the sent settings its loaded copy, so it is no longer
               // changed.
               _windowsAuthenticationBinding.DataSource = WindowsAuthAgentData;
            }
         });
      }
      #endregion
   }
}
