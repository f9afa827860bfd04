using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Mfp.Pja.Jobs.ReceiveFax
{
    /// <summary>
    /// Configuration of a device's receive-fax job service.
    /// </summary>
    public interface IReceiveFaxJobServiceConfiguration : IDataContract, ICloneable
    {
        /// <summary>
        /// Number of rings before the device answers an incoming fax call.
        /// </summary>
        [DataMember]
        Int32 RingsToAnswer { get; set; }

        /// <summary>
        /// What the device does with received faxes: always print, always store, or follow the printing schedule.
        /// </summary>
        [DataMember]
        FaxPrintMode FaxPrintMode { get; set; }

        /// <summary>
        /// The schedule of the events at which the device starts printing or storing received faxes.
        /// </summary>
        [DataMember]
        EventBasedSchedule ReceiveFaxPrintingSchedule { get; set; }

        /// <summary>
        /// Whether the device receives faxes.
        /// </summary>
        [DataMember]
        EnableDisable FaxReceiveEnabled { get; set; }

        /// <summary>
        /// The fax numbers whose faxes the device refuses.
        /// </summary>
        [DataMember]
        List<FaxDestination> BlockedFaxNumbers { get; set; }
    }
}
