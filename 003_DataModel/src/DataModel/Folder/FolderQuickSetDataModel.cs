using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
using IXVEVO.Mfp.Pja.Jobs.Folder;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// A send-to-folder quick set: the quick set whose folder destinations the mixed folder destination bindings show.
    /// </summary>
    public class FolderQuickSetDataModel : QuickSetDataModel
    {
        /// <summary>
        /// Creates a quick set with default settings (no name yet).
        /// </summary>
        public FolderQuickSetDataModel()
        {
        }

        /// <summary>
        /// Creates the quick set of the predefined send-to-folder job <paramref name="jobTicket"/>: the ticket is its scan
        /// profile (name and description), the ticket's intent its job settings.
        /// </summary>
        public FolderQuickSetDataModel(FolderJobTicket jobTicket)
        {
            QuickSetSettings.DataSource = jobTicket;
            CommonJobSettings.DataSource = jobTicket.JobIntent;
            Name = jobTicket.Name;
            Description = jobTicket.Description;
        }

        /// <summary>
        /// The predefined send-to-folder job of the quick set, to send to the folder service: its scan profile (as
        /// finalized; a new ticket with the name and description shown when it has none) with its job settings.
        /// </summary>
        public FolderJobTicket ToJobTicket()
        {
            FolderJobTicket jobTicket = QuickSetSettings.DataSource as FolderJobTicket ?? new FolderJobTicket { Name = Name, Description = Description };
            jobTicket.JobIntent = CommonJobSettings.DataSource as DigitalSendJobIntent;
            return jobTicket;
        }
    }
}
