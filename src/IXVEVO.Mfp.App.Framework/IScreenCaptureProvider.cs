namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Captures the control panel screen.
    /// </summary>
    public interface IScreenCaptureProvider
    {
    }
}
