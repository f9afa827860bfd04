using System;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The ticket of a send-fax job (see <see cref="ISendFaxJobTicket"/>): the job intent the job is run with (a
    /// device's default send-fax job, or a named predefined job: a fax quick set); the fax models keep a copy (Clone)
    /// as the loaded values.
    /// </summary>
    [Serializable]
    public class SendFaxJobTicket : ISendFaxJobTicket, ICloneable
    {
        /// <summary>
        /// Name of a predefined job.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of a predefined job.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The intent of the job.
        /// </summary>
        public SendFaxJobIntent JobIntent { get; set; }

        /// <summary>
        /// A copy of this ticket with a copy of its intent.
        /// </summary>
        public object Clone()
        {
            SendFaxJobTicket copy = (SendFaxJobTicket)MemberwiseClone();
            copy.JobIntent = JobIntent == null ? null : (SendFaxJobIntent)JobIntent.Clone();
            return copy;
        }
    }
}
