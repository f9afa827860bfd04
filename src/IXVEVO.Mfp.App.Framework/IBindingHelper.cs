namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Binds a control to its data source.
    /// </summary>
    public interface IBindingHelper
    {
    }
}
