namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Size of the control panel display.
    /// </summary>
    public enum DisplaySize
    {
        /// <summary>4 inch (800x480)</summary>
        Inch4,
        /// <summary>8 inch (1024x600)</summary>
        Inch8
    }
}
