using System;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// A fax number: a recipient of a send-fax job, or a number whose faxes the device blocks.
    /// </summary>
    [Serializable]
    public class FaxDestination
    {
        /// <summary>
        /// The fax number.
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// The fax number (as shown in the lists).
        /// </summary>
        public override string ToString()
        {
            return FaxNumber;
        }
    }
}
