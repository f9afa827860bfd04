using System;
using System.Collections.Generic;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Mfp.Pja.Jobs.ReceiveFax
{
    /// <summary>
    /// Configuration of a device's receive-fax job service (see <see cref="IReceiveFaxJobServiceConfiguration"/>).
    /// </summary>
    [Serializable]
    public class ReceiveFaxJobServiceConfiguration : IReceiveFaxJobServiceConfiguration
    {
        /// <summary>
        /// Number of rings before the device answers an incoming fax call.
        /// </summary>
        public Int32 RingsToAnswer { get; set; }

        /// <summary>
        /// What the device does with received faxes: always print, always store, or follow the printing schedule.
        /// </summary>
        public FaxPrintMode FaxPrintMode { get; set; }

        /// <summary>
        /// The schedule of the events at which the device starts printing or storing received faxes.
        /// </summary>
        public EventBasedSchedule ReceiveFaxPrintingSchedule { get; set; }

        /// <summary>
        /// Whether the device receives faxes.
        /// </summary>
        public EnableDisable FaxReceiveEnabled { get; set; }

        /// <summary>
        /// The fax numbers whose faxes the device refuses.
        /// </summary>
        public List<FaxDestination> BlockedFaxNumbers { get; set; }

        /// <summary>
        /// A copy of this configuration, with a copy of its printing schedule and of its list of blocked numbers.
        /// </summary>
        public object Clone()
        {
            ReceiveFaxJobServiceConfiguration copy = (ReceiveFaxJobServiceConfiguration)MemberwiseClone();
            copy.ReceiveFaxPrintingSchedule = ReceiveFaxPrintingSchedule == null ? null : (EventBasedSchedule)ReceiveFaxPrintingSchedule.Clone();
            copy.BlockedFaxNumbers = BlockedFaxNumbers == null ? null : new List<FaxDestination>(BlockedFaxNumbers);
            return copy;
        }
    }
}
