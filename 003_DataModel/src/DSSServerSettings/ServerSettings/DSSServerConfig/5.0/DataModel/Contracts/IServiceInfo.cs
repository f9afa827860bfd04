using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;

namespace IXVEVO.Dss.App.ServerSettings
{
    #region ServiceInfo Definition

    
    [DataOwner(DataOwner.DSS)]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
	public interface IServiceInfo:IDataContract
	{
        /// <summary>
        /// Devices and templates are held as separate group trees, each reached from its own root.
        /// </summary>
        [DataMember]
        DeviceGroup DeviceGroupRoot { get; set; }

        [DataMember]
        DeviceGroup TemplateGroupRoot { get; set; }

        [DataMember]
        ISimpleCredential DefaultDeviceAdminCredential { get; set; }
       
        /// <summary>
        /// Indicates the Platform's Restore Operation Mode
        /// </summary>
        [DataMember]
        [DefaultValue(RestoreOperationModes.None)]
        RestoreOperationModes RestoreMode { get; set; }

        /// <summary>
        /// A method declared among the data members, and not itself a data member.
        /// </summary>
        void SaveOverride();

        /// <summary>
        /// Declared default is false, so the summary stays on unless this is set.
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        bool TurnOffTemplateApplySummary { get; set; }

        /// <summary>
        /// Indicates the saved service IP address
        /// </summary>
        [DataMember]
        string SavedServiceIPAddress { get; set; }

        /// <summary>
        /// Indicates if the service is in-place upgraded or not
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        bool InPlaceUpgraded { get; set; }

        /// <summary>
        /// Indicates the user account authorization type
        /// </summary>
        [DataMember]
        [DefaultValue(UserAccountAuthorizationType.Windows)]
        UserAccountAuthorizationType AccountAuthorization { get; set; }

        /// <summary>
        /// Indicates if user allow sending usage data or not
        /// </summary>
        [DataMember]
        UsageDataValues Usagedata{get;set;}

        /// <summary>
        /// Indicates if username based folder will be created for newly created device with users
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        bool CreateFolderBasedOnSeconadryUserName { get; set; }
	}

    [Factory("HP.Dss.App.ServerSettings.IServiceInfo")]
    public class IServiceInfoFactory
    {
        private static object syncObj;
    }

    #endregion
}
