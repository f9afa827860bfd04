using System;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Framework.Security;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Represents the DataModel used by the Authentication SCUW Pages
   /// </summary>
   public abstract class AuthenticationDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
   {
      #region Properties
      /// <summary>
      /// Trace category named after the runtime type, so each derived page traces under its own
      /// class name.
      /// </summary>
      protected HPTrace _trace = null;

      /// <summary>
      /// All derived DataModels should load this with whatever constraints are relevant to their content.
      /// </summary>
      protected System.Xml.XmlElement _dataConstraints = null;

      protected SecurityDataModel _securityDataModel = null;

      /// <summary>
      /// Configuration data structure.
      /// </summary>
      protected IWindowsService _serviceWindowsAuthConfiguration = null;
      /// <summary>
      /// Null until a derived page assigns the protected field, e.g. after a Windows page has read
      /// its agent.
      /// </summary>
      public IWindowsService DssWindowsAuthConfiguration
      {
         get { return _serviceWindowsAuthConfiguration; }
      }

      protected INovellService _serviceNovellAuthConfiguration = null;
      public INovellService DssNovellAuthConfiguration
      {
         get { return _serviceNovellAuthConfiguration; }
      }


      protected ILdapService _serviceLdapAuthConfiguration = null;

      /// <summary>
      /// Device to perform Get, Put, and Apply operations on
      /// </summary>
      protected BoundDevice _device = null;

      /// <summary>
      /// Device username
      /// </summary>
      private String _username;
      /// <summary>
      /// Windows Username
      /// </summary>
      public virtual string UserName
      {
         get { return _username; }
         // Raises the notification on every set, even when the value is unchanged.
         set
         {
            _username = value;
            OnPropertyChanged("UserName");
         }
      }

      /// <summary>
      /// Device password
      /// </summary>
      private String _password;
      /// <summary>
      /// Windows Password
      /// </summary>
      public virtual string Password
      {
         get { return _password; }
         set
         {
            _password = value;
            OnPropertyChanged("Password");
         }
      }

      /// <summary>
      /// Reports changes of the whole security model rather than of this page alone. It reads
      /// through _securityDataModel, so the page must have been created with a security model.
      /// </summary>
      public override bool Dirty
      {
         get
         {
            // These are the children
            bool dirty =
            (
               _securityDataModel.SecurityServiceData.IsDirty ||
               _securityDataModel.LdapAuthenticationDataModel.LdapAuthenticationBinding.Dirty ||
               _securityDataModel.WindowsAuthenticationDataModel.WindowsAuthenticationBinding.Dirty ||
               _securityDataModel.PolicyAgentServiceData.IsDirty
            );

            return dirty;
         }
      }
      #endregion

      #region Constructor
      /// <summary>
      /// Creates the model of an authentication page of <paramref name="device"/> (null: of the DSS itself), a page of
      /// the security model <paramref name="securityDataModel"/> whose settings it shows.
      /// </summary>
      protected AuthenticationDataModel(BoundDevice device, SecurityDataModel securityDataModel)
      {
         _trace = new HPTrace(HPTrace.ConfigurationUtility, GetType().Name);
         _device = device;
         _securityDataModel = securityDataModel;
      }
      #endregion

      #region IDataModel
      /// <summary>
      /// Address of the services the page configures: the device's, else the DSS service's.
      /// </summary>
      protected string ServiceAddress
      {
         // A device must have at least one endpoint reference, and its first one is used. With no
         // device, the address comes from DigitalSendingServiceProxy.
         get { return _device != null ? _device.EndpointReferences[0].Address.Value : DigitalSendingServiceProxy.ServiceAddress; }
      }

      /// <summary>
      /// Gets the settings of the page from its authentication agent.
      /// </summary>
      public abstract void GetData();

      /// <summary>
      /// Sends the changed settings of the page to its authentication agent.
      /// </summary>
      public abstract void SetData();
      #endregion
   }
}
