using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.Framework.JobTicketCatalog
{
    /// <summary>
    /// A scan profile (quick set) of the job-ticket catalog; the quick-set binding keeps a copy as the loaded values.
    /// </summary>
    public interface IScanProfileCatalogItem : IDataContract, ICloneable
    {
        /// <summary>
        /// Name of the quick set, shown on the device.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Description of the quick set.
        /// </summary>
        string Description { get; set; }
    }
}
