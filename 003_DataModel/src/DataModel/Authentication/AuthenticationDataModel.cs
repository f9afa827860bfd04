using System;
using System.Xml;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.BindingList;
using IXVEVO.Mfp.App.Web.Services.Security;
using IXVEVO.Mfp.App.Web.Services.Security.Client;
using IXVEVO.Mfp.App.Web.Services.Security.Data;

using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.Device.FW.Pw.Fax;
using IXVEVO.Mfp.Pja;
using IXVEVO.Mfp.Framework.ServicesFramework;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Represents the DataModel used by the Authentication SCUW Pages
   /// </summary>
   public class AuthenticationDataModel : IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
   {
      #region Properties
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
         set
         {
            _username = value;
            NotifyPropertyChanged("UserName");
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
            NotifyPropertyChanged("Password");
         }
      }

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
   }
}
