// Stand-in for the MFP firmware's sound device (IXVEVO.Mfp.Framework.Hardware.SoundDevice, the control panel's
// speaker). This host has no sound device: the control panel's SoundProvider is never handed one, so it reports
// that no sound can be played.

namespace IXVEVO.Mfp.Framework.Hardware
{
    /// <summary>
    /// The device's sound output, as the firmware hands it to the control panel.
    /// </summary>
    public sealed class SoundDevice
    {
    }
}
