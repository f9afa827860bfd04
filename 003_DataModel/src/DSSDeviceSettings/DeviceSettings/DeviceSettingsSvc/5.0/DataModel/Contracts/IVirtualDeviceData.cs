using IXVEVO.Dss.App.Web.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ServerSettings
{
    /// <summary>
    /// Virtual Device Key Constants(All these keys are not suppose to be changed)
    /// </summary>
    public static class VirtualDeviceKeyConstants
    {
        /// <summary>
        /// Each value is the key string itself. The class summary says these keys must not change.
        /// </summary>
        public const string InternetFax_FromEmailAddress = @"InternetFax.FromEmailAddress";

        public const string Fax_BillingCodeEditable = @"Fax.BillingCodeEditable";

        public const string Fax_DefaultBillingCode = @"Fax.DefaultBillingCode";

        public const string Device_SerialNumber = @"Device.SerialNumber";

        /// <summary>
        /// The following 2 internal keys are currently not ready to be exposed for long term commitments, 
        /// but keep them here so that Jobs components can share the same source
        /// </summary>
        public const string Device_ModelNumber = @"Device.ModelNumber";

        /// <summary>
        /// An internal key, like Device_ModelNumber above.
        /// </summary>
        public const string Device_Hostname = @"Device.Hostname";

    }
    /// <summary>
    /// Defines DataModel generated interface to ore with Input Data property bag
    /// </summary>
    [DataOwner(DataOwner.DSS)]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
    public interface IVirtualDeviceData:IDataContract 
    {
        /// <summary>
        /// The device this data set belongs to.
        /// </summary>
        [DataMember]
        Guid DeviceId { get; set; }

        /// <summary>
        /// The data items of that device.
        /// </summary>
        [DataMember]
        List<VirtualDeviceDataItem> DataSet { get; set; }

    }
}
