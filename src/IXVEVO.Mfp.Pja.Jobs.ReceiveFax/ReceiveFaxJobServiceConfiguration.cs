using System;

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
        /// A copy of this configuration.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
