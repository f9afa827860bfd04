using System;

using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// LAN fax settings of a device's send-fax service (faxes handed to a LAN fax product through a network folder);
    /// the LAN fax settings binding keeps a copy (Clone) as the loaded values.
    /// </summary>
    public interface ILanFaxSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// The LAN fax vendor product the device hands its faxes to, with the constraint engine governing it.
        /// </summary>
        ConstrainedValue<string> LanFaxVendor { get; }
    }
}
