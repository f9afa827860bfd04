namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A control that binds to data.
    /// </summary>
    public interface IBindableControl
    {
    }
}
