namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Component that reports contention for the device.
    /// </summary>
    public interface IContentionProvider
    {
    }
}
