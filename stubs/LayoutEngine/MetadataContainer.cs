// Stand-in for MetadataContainer of the MFP firmware's control-panel layout engine (the metadata read from a data-driven dialog's metadata file). The engine is not here:
// no layout or metadata file is loaded on this host.

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Metadata of a data-driven dialog, read by the layout engine from its metadata file.
    /// </summary>
    public class MetadataContainer
    {
    }
}
