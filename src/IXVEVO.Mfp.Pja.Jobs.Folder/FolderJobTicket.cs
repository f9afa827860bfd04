using System;

using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;

namespace IXVEVO.Mfp.Pja.Jobs.Folder
{
    /// <summary>
    /// A send-to-folder job predefined on the folder service: a folder quick set, the scan profile its quick-set binding
    /// shows (name and description) with the intent of the job.
    /// </summary>
    [Serializable]
    public class FolderJobTicket : IScanProfileCatalogItem
    {
        /// <summary>
        /// Name of the quick set, shown on the device.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of the quick set.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The intent of the job.
        /// </summary>
        public DigitalSendJobIntent JobIntent { get; set; }

        /// <summary>
        /// A copy of this ticket with a copy of its intent.
        /// </summary>
        public object Clone()
        {
            FolderJobTicket copy = (FolderJobTicket)MemberwiseClone();
            copy.JobIntent = JobIntent == null ? null : (DigitalSendJobIntent)JobIntent.Clone();
            return copy;
        }
    }
}
