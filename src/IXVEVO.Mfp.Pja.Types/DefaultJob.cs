using System;
using System.Xml.Serialization;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// A device's default job: the settings a new job starts with (its scan settings) and the delay, in seconds,
    /// after which a user is signed out when the delayed sign-out is chosen.
    /// </summary>
    [Serializable]
    [XmlRoot("DefaultJob")]
    public class DefaultJob : ICloneable
    {
        /// <summary>
        /// Scan settings of the default job.
        /// </summary>
        public ScanSettings ScanSettings { get; set; }

        /// <summary>
        /// Seconds after starting a job until the user is signed out (delayed sign-out).
        /// </summary>
        public Int32 ResetDelay { get; set; }

        /// <summary>
        /// A copy of the default job with its own scan settings.
        /// </summary>
        public object Clone()
        {
            DefaultJob copy = (DefaultJob)MemberwiseClone();
            copy.ScanSettings = ScanSettings == null ? null : (ScanSettings)ScanSettings.Clone();
            return copy;
        }
    }
}
