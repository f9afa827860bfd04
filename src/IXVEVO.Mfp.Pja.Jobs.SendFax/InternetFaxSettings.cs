using System;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Internet fax settings of a send-fax job service (see <see cref="IInternetFaxSettings"/>).
    /// </summary>
    [Serializable]
    public class InternetFaxSettings : IInternetFaxSettings
    {
        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
