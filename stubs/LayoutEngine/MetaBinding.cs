// Stand-in for MetaBinding of the MFP firmware's control-panel layout engine (one binding of a control property to a data-object property, read from the metadata). The engine is not here:
// no layout or metadata file is loaded on this host.

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// One binding of a control property to a data-object property, as read from a dialog's metadata.
    /// </summary>
    public class MetaBinding
    {
    }
}
