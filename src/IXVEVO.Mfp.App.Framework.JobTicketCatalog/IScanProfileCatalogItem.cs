using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.Framework.JobTicketCatalog
{
    /// <summary>
    /// A scan profile (quick set) of the job-ticket catalog; the quick-set binding keeps a copy as the loaded values.
    /// </summary>
    public interface IScanProfileCatalogItem : IDataContract, ICloneable
    {
    }
}
