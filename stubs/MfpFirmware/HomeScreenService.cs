// Stand-in for HomeScreenService of the MFP firmware: the firmware's home screen service (the home screen's access points and applications).
// The firmware is not here; this host has no such service.

namespace IXVEVO.Mfp.Framework.Activity
{
    /// <summary>
    /// The home screen service of the control panel.
    /// </summary>
    public sealed class HomeScreenService
    {
    }
}
