using System;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Configuration of a device's send-fax job service; the send-fax job service binding keeps a copy (Clone) as the
    /// loaded values.
    /// </summary>
    [Serializable]
    public class SendFaxJobServiceConfiguration : ISendFaxJobServiceConfiguration, ICloneable
    {
        /// <summary>
        /// A copy of this configuration.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
