using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Fax billing code settings of a send-fax job service; the send-fax job service binding keeps a copy (Clone) as
    /// the loaded values.
    /// </summary>
    public interface IBillingCodeSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// True when the user enters a billing code with each fax.
        /// </summary>
        bool BillingCodeEnabled { get; set; }

        /// <summary>
        /// True when the user may change the default billing code.
        /// </summary>
        bool BillingCodeEditable { get; set; }

        /// <summary>
        /// The billing code offered.
        /// </summary>
        string DefaultBillingCode { get; set; }

        /// <summary>
        /// The least number of characters of a billing code.
        /// </summary>
        int MinimumLength { get; set; }
    }
}
