using System;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Fax billing code settings of a send-fax job service (see <see cref="IBillingCodeSettings"/>).
    /// </summary>
    [Serializable]
    public class BillingCodeSettings : IBillingCodeSettings
    {
        /// <summary>
        /// True when the user enters a billing code with each fax.
        /// </summary>
        public bool BillingCodeEnabled { get; set; }

        /// <summary>
        /// True when the user may change the default billing code.
        /// </summary>
        public bool BillingCodeEditable { get; set; }

        /// <summary>
        /// The billing code offered.
        /// </summary>
        public string DefaultBillingCode { get; set; }

        /// <summary>
        /// The least number of characters of a billing code.
        /// </summary>
        public int MinimumLength { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
