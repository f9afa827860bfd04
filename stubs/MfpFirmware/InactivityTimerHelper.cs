// Stand-in for InactivityTimerHelper of the MFP firmware: the firmware's inactivity timer (the timeout after which the control panel resets to the home screen).
// The firmware is not here; this host has no such service.

namespace IXVEVO.Mfp.Framework.Activity
{
    /// <summary>
    /// The control panel's inactivity timer.
    /// </summary>
    public sealed class InactivityTimerHelper
    {
    }
}
