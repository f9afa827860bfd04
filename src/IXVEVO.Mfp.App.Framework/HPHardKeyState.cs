namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// State of a hard key (Start, Stop, Reset ...) of the control panel.
    /// </summary>
    public enum HPHardKeyState
    {
        /// <summary>The key is handled by the UI.</summary>
        HardKeysActive = 0,
        /// <summary>The key is ignored.</summary>
        HardKeysInactive
    }
}
