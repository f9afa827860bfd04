namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Display state of a home screen access point.
    /// </summary>
    public enum DisplayState
    {
        /// <summary>Not installed on the device</summary>
        NotOnDevice,
        /// <summary>Installed, not active</summary>
        Deactivated,
        /// <summary>Installed and active</summary>
        Activated
    }
}
