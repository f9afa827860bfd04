using System;
using System.Collections.Generic;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The fax settings of a send-fax job (see <see cref="ISendFaxSettings"/>); the send-fax job intent binding keeps
    /// a copy (Clone) as the loaded values.
    /// </summary>
    [Serializable]
    public class SendFaxSettings : ISendFaxSettings, ICloneable
    {
        /// <summary>
        /// Language the device prints its fax reports in.
        /// </summary>
        public String FaxReportLanguage { get; set; }

        /// <summary>
        /// The resolution the fax is sent with.
        /// </summary>
        public FaxResolution FaxResolution { get; set; }

        /// <summary>
        /// The recipients of the fax.
        /// </summary>
        public List<FaxDestination> FaxDestinations { get; set; }

        /// <summary>
        /// A copy of these settings with a copy of the list of recipients.
        /// </summary>
        public object Clone()
        {
            SendFaxSettings copy = (SendFaxSettings)MemberwiseClone();
            copy.FaxDestinations = FaxDestinations == null ? null : new List<FaxDestination>(FaxDestinations);
            return copy;
        }
    }
}
