using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.Framework.Hardware;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Subsystem responsible for playing localized sounds while in the Control Panel process
    /// Requires the SoundDevice object
    /// </summary>
    [UnmanagedComponent("SoundProvider")]
    public class SoundProvider : ISoundProvider
    {
        private SoundDevice mSoundDevice;

        /// <summary>
        /// Indicates whether a sound device is available for playback.
        /// </summary>
        public bool SoundEnabled
        {
            // True only while a SoundDevice is held. With no device, playback is unavailable.
            get
            {
                return this.mSoundDevice != null;
            }
        }

    }
}
