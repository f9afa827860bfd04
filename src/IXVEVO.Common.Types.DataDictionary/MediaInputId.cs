namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: a media input (tray) of the device (the one the code names).
    /// </summary>
    public enum MediaInputId
    {
        /// <summary>
        /// Tray 1.
        /// </summary>
        Tray1
    }
}
