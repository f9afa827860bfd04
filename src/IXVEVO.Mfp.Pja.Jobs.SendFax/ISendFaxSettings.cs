using System;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Send-fax settings of a device's fax service.
    /// </summary>
    public interface ISendFaxSettings : IDataContract
    {
        /// <summary>
        /// Language the device prints its fax reports in.
        /// </summary>
        [DataMember]
        String FaxReportLanguage { get; set; }
    }
}
