using System;

using IXVEVO.Common.Types.DataDictionary;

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
        /// A copy of this configuration, with a copy of its printing schedule.
        /// </summary>
        public object Clone()
        {
            ReceiveFaxJobServiceConfiguration copy = (ReceiveFaxJobServiceConfiguration)MemberwiseClone();
            copy.ReceiveFaxPrintingSchedule = ReceiveFaxPrintingSchedule == null ? null : (EventBasedSchedule)ReceiveFaxPrintingSchedule.Clone();
            return copy;
        }
    }
}
