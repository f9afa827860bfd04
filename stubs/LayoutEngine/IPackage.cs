// Stand-in for IPackage of the MFP firmware's control-panel layout engine (the solution package a data-driven dialog belongs to). The engine is not here:
// no layout or metadata file is loaded on this host.

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Solution package of a data-driven dialog.
    /// </summary>
    public interface IPackage
    {
    }
}
