// Stand-in for IPropertyBindingRepository of the MFP firmware's control-panel layout engine (the repository of the bindings between the controls of a layout and the data-object properties). The engine is not here:
// no layout or metadata file is loaded on this host.

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Repository of the bindings between the controls of a data-driven layout and data-object properties.
    /// </summary>
    public interface IPropertyBindingRepository
    {
    }
}
