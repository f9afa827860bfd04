using System;
using System.Xml.Serialization;

using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// LAN fax settings of a send-fax job service (see <see cref="ILanFaxSettings"/>); the vendor is held as a
    /// constrained value and written to the settings XML as its current value.
    /// </summary>
    [Serializable]
    public class LanFaxSettings : ILanFaxSettings
    {
        private ConstrainedValue<string> mLanFaxVendor = new ConstrainedValue<string>(null, null);

        /// <summary>
        /// The LAN fax vendor product the device hands its faxes to, with the constraint engine governing it.
        /// </summary>
        [XmlIgnore]
        public ConstrainedValue<string> LanFaxVendor
        {
            get { return mLanFaxVendor; }
        }

        /// <summary>
        /// The LAN fax vendor product, as written in the settings XML.
        /// </summary>
        [XmlElement("LanFaxVendor")]
        public string LanFaxVendorName
        {
            get { return mLanFaxVendor.CurrentValue; }
            set { mLanFaxVendor.CurrentValue = value; }
        }

        /// <summary>
        /// A copy of these settings with their own vendor value.
        /// </summary>
        public object Clone()
        {
            LanFaxSettings copy = (LanFaxSettings)MemberwiseClone();
            copy.mLanFaxVendor = new ConstrainedValue<string>(mLanFaxVendor.CurrentValue, mLanFaxVendor.ConstraintEngine);
            return copy;
        }
    }
}
