namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Plays the control panel's key press sounds.
    /// </summary>
    public interface ISoundProvider
    {
        /// <summary>true when the device has a sound device to play on.</summary>
        bool SoundEnabled { get; }
    }
}
