// Stand-in for Presentation of the MFP firmware: the firmware's UI presentation component (the layer that draws the control panel's screens).
// The firmware is not here: UIStartupService creates this plain stand-in on its UI thread; it draws nothing.

namespace IXVEVO.Mfp.Framework.Activity
{
    /// <summary>
    /// The UI presentation component the UI startup service starts on the UI thread.
    /// </summary>
    public sealed class Presentation
    {
    }
}
