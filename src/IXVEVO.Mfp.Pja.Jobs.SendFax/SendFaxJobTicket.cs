using System;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The ticket of a send-fax job (see <see cref="ISendFaxJobTicket"/>): the job intent the job is run with (a
    /// device's default send-fax job); the fax models keep a copy (Clone) as the loaded values.
    /// </summary>
    [Serializable]
    public class SendFaxJobTicket : ISendFaxJobTicket, ICloneable
    {
        /// <summary>
        /// The intent of the job.
        /// </summary>
        public ISendFaxJobIntent JobIntent { get; set; }

        /// <summary>
        /// A copy of this ticket with a copy of its intent.
        /// </summary>
        public object Clone()
        {
            SendFaxJobTicket copy = (SendFaxJobTicket)MemberwiseClone();
            copy.JobIntent = JobIntent == null ? null : (ISendFaxJobIntent)JobIntent.Clone();
            return copy;
        }
    }
}
