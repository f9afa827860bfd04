using System;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The archive folder settings of the device's analog fax (see <see cref="IFolderSettings"/>).
    /// </summary>
    [Serializable]
    public class FolderSettings : IFolderSettings
    {
        /// <summary>
        /// The prefix of the names of the files archived to the folder.
        /// </summary>
        public string FileNamePrefix { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
