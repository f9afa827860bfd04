namespace IXVEVO.Mfp.App.Framework.JobTicketCatalog
{
    /// <summary>
    /// A scan profile (quick set) of the job-ticket catalog.
    /// </summary>
    public interface IScanProfileCatalogItem
    {
    }
}
