/*
 * Declares a data contract, stored as XML in the database, that holds fax billing code settings
 * for each device keyed by its Guid; both members are marked obsolete.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;


using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using IXVEVO.Common.Types;

namespace IXVEVO.Dss.App.Jobs
{
    /// A class for Generated interface 
    [DataOwner(DataOwner.DSS)]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
    public interface IDsmpData : IDataContract
    {

        /// <summary>
        /// Maps each device Guid to whether its users may edit the fax billing code.
        /// </summary>
        [DataMember]
        [System.Obsolete("This method is no longer supported. Please use the IServiceInfo.VirtualDevices for this functionality.")]
        Dictionary<Guid, bool> DeviceFaxBillingCodeEditableByUser { get; set; }


        /// <summary>
        /// Maps each device Guid to its default fax billing code.
        /// </summary>
        [DataMember]
        [System.Obsolete("This method is no longer supported. Please use the IServiceInfo.VirtualDevices for this functionality.")]
        Dictionary<Guid, string> DeviceDefaultFaxBillingCodes { get; set; }

    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.Jobs.IDsmpData")]
    public class IDsmpDataFactory
    {
        private static object syncObj;
    }
}
