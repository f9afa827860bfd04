using System;

using IXVEVO.Mfp.Pja.Jobs.DigitalSend;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The intent of a send-fax job (see <see cref="ISendFaxJobIntent"/>) as a device's fax job resources carry it: its
    /// scan, attachment and metadata settings (the digital-sending settings data) and its fax settings.
    /// </summary>
    [Serializable]
    public class SendFaxJobIntent : DigitalSendJobIntent, ISendFaxJobIntent
    {
        /// <summary>
        /// The fax settings of the job.
        /// </summary>
        public SendFaxSettings SendFaxSettings { get; set; }

        /// <summary>
        /// A copy of this intent with copies of its settings.
        /// </summary>
        public override object Clone()
        {
            SendFaxJobIntent copy = (SendFaxJobIntent)base.Clone();
            copy.SendFaxSettings = SendFaxSettings == null ? null : (SendFaxSettings)SendFaxSettings.Clone();
            return copy;
        }
    }
}
