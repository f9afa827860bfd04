/*
 * Declares the data contract of a bound device, stored as XML in the database: the device, its
 * admin credentials, network interface cards and resolved IP address.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System.Runtime.Serialization;

namespace IXVEVO.Dss.App.ServerSettings
{
    #region BoundDeviceData Definition

    [DataOwner(DataOwner.DSS)]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
    public interface IBoundDeviceData : IDataContract
    {
        /// <summary>
        /// NoPersist keeps the device out of the stored record.
        /// </summary>
        [DataMember]
        [NoPersist]
        IXVEVO.Dss.App.Types.BoundDevice Device { get; set;}

        [DataMember]
        IXVEVO.Common.System.Security.ISimpleCredential DeviceAdminCredentials { get; set; }

        [DataMember]
        IXVEVO.Dss.App.Types.INetworkInterfaceCards NICCollection { get; set; }

        [DataMember]
        string ResolvedIPAddress { get; set; }
    }
    #endregion

}
