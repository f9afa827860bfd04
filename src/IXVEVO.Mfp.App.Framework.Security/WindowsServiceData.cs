namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The Windows authentication agent's configuration as the web service hands it over.
    /// </summary>
    public class WindowsServiceData : IWindowsService
    {
        /// <summary>
        /// Gets or sets the domain users sign in to when they name none.
        /// </summary>
        public string DefaultDomain { get; set; }

        /// <summary>
        /// Gets or sets whether the configuration may be changed and sent back (set once a binding edits it).
        /// </summary>
        public bool Updatable { get; set; }
    }
}
