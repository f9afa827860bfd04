namespace IXVEVO.Mfp.Types
{
    /// <summary>
    /// The format of the metadata file a workflow sends with the scanned document
    /// (the kinds the server-usage collector counts per workflow).
    /// </summary>
    public enum MetadataFileType
    {
        /// <summary>HPS metadata file.</summary>
        HPS,

        /// <summary>XML metadata file.</summary>
        XML,

        /// <summary>FNA metadata file.</summary>
        FNA,
    }
}
