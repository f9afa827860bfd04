namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Type of a URL.
    /// </summary>
    public enum UrlType
    {
        /// <summary>Web</summary>
        Web = 0,
        /// <summary>File system</summary>
        FileSystem = 1,
        /// <summary>Others</summary>
        Others = 2
    }
}
