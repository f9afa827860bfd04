namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Provides the images the control panel shows.
    /// </summary>
    public interface IImageProvider
    {
    }
}
