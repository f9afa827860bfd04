namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// An item placed by a layout.
    /// </summary>
    public interface ILayoutItem
    {
    }
}
