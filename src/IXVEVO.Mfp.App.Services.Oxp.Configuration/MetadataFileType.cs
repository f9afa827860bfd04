namespace IXVEVO.Mfp.App.Services.Oxp.Configuration
{
    /// <summary>
    /// Format of the metadata file sent with a workflow job (as the OXP workflow schema's metadata file types).
    /// </summary>
    public enum MetadataFileType
    {
        /// <summary>HPS metadata file.</summary>
        HPS,
        /// <summary>XML metadata file.</summary>
        XML
    }
}
