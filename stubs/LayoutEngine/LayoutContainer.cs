// Stand-in for LayoutContainer of the MFP firmware's control-panel layout engine (the control layout read from a data-driven dialog's layout file). The engine is not here:
// no layout or metadata file is loaded on this host.

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Control layout of a data-driven dialog, read by the layout engine from its layout file.
    /// </summary>
    public class LayoutContainer
    {
    }
}
