namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Metadata a view is built from.
    /// </summary>
    public interface IViewMetadataBase
    {
    }
}
