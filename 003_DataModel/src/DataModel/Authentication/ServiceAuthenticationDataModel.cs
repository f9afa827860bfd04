/*
 * Security model for the DSS itself. The base class gets a null device, so its service addresses
 * resolve to the DSS service. The model reports unsaved changes when any of four parts has
 * changed: the secure features binding, the role policies, the LDAP binding or the Windows
 * binding. It offers no batch configuration parameters.
 */
using System.Xml;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Types;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   public class ServiceAuthenticationDataModel : SecurityDataModel
   {
      /// <summary>
      /// This stays unknown until DeviceProductProtocol is set. The constructor sets nothing here
      /// because there is no device.
      /// </summary>
      private ProductProtocol _productProtocol = ProductProtocol.unknown;

      protected IConflictMonitor _serviceAuthenticationConflictMonitor = null;
      protected DataModelConflictHelper _conflictHelper = null;
      #region Constructor
      /// <summary>
      /// Creates the model of the authentication settings of the DSS <paramref name="dssNetworkId"/> itself.
      /// </summary>
      public ServiceAuthenticationDataModel(string dssNetworkId)
         : base(null, dssNetworkId)
      {
      }
      #endregion

      #region Properties
      public ProductProtocol DeviceProductProtocol
      {
         get { return _productProtocol; }
         set { _productProtocol = value; }
      }
      #endregion

      #region Public
      #region Dirty
      public override bool Dirty
      {
         get 
         {
            // Get all instance specific changes
            bool dirtySecureFeatures = SecurityServiceBinding.Dirty;
            // The cast relies on the policy agent data being a RolePolicyAgentServiceData. The
            // base constructor and GetData both assign one.
            bool dirtyRolePolicies = (_policyAgentServiceData as RolePolicyAgentServiceData).Dirty;
            bool dirtyLdap = LdapAuthenticationDataModel.LdapAuthenticationBinding.Dirty;

            // Compile into a single flag which is read by the SCUW Save Mechanism
            return dirtySecureFeatures || dirtyRolePolicies || dirtyLdap || WindowsAuthenticationDataModel.WindowsAuthenticationBinding.Dirty;
         }
      }
      #endregion

      #region Batch Configure
      /// <summary>
      /// Null means this model supplies no batch configuration parameters.
      /// </summary>
      public override XmlDocument BatchConfigurationParameters { get { return null; } }
      #endregion

      #region Conflicts
      public override bool HasErrorConflict
      {
         get
         {
            return base.HasErrorConflict;
         }
      }

      #endregion
      #endregion
   }
}
