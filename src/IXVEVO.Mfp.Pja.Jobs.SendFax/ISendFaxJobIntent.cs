using IXVEVO.Mfp.Pja.Jobs.DigitalSend;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The intent of a send-fax job: the digital-send settings (notification, scan, attachment, metadata) and the
    /// fax settings; the send-fax job intent binding keeps a copy (Clone) as the loaded values.
    /// </summary>
    public interface ISendFaxJobIntent : IDigitalSendJobIntent
    {
        /// <summary>
        /// The fax settings of the job (resolution, report language).
        /// </summary>
        SendFaxSettings SendFaxSettings { get; }
    }
}
