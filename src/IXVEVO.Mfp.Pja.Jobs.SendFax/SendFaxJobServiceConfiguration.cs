using System;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Configuration of a device's send-fax job service; the send-fax job service binding keeps a copy (Clone) as the
    /// loaded values.
    /// </summary>
    [Serializable]
    public class SendFaxJobServiceConfiguration : ISendFaxJobServiceConfiguration, ICloneable
    {
        /// <summary>
        /// The method the device sends faxes with.
        /// </summary>
        public FaxMethod FaxMethod { get; set; }

        /// <summary>
        /// Whether the device's fax send service is enabled.
        /// </summary>
        public EnableDisable FaxServiceEnabled { get; set; }

        /// <summary>
        /// The fax billing code settings.
        /// </summary>
        public BillingCodeSettings BillingCodeSettings { get; set; }

        /// <summary>
        /// The internet fax settings.
        /// </summary>
        public InternetFaxSettings InternetFaxSettings { get; set; }

        /// <summary>
        /// The LAN fax settings.
        /// </summary>
        public LanFaxSettings LanFaxSettings { get; set; }

        /// <summary>
        /// A copy of this configuration, with copies of its billing code, internet fax and LAN fax settings.
        /// </summary>
        public object Clone()
        {
            SendFaxJobServiceConfiguration copy = (SendFaxJobServiceConfiguration)MemberwiseClone();
            copy.BillingCodeSettings = BillingCodeSettings == null ? null : (BillingCodeSettings)BillingCodeSettings.Clone();
            copy.InternetFaxSettings = InternetFaxSettings == null ? null : (InternetFaxSettings)InternetFaxSettings.Clone();
            copy.LanFaxSettings = LanFaxSettings == null ? null : (LanFaxSettings)LanFaxSettings.Clone();
            return copy;
        }
    }
}
