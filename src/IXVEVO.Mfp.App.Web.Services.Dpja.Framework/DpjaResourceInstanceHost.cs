namespace IXVEVO.Mfp.App.Web.Services.Dpja.Framework
{
    /// <summary>
    /// Hosts the device service of one Dpja resource (e-mail, folder, FTP, OCR) in the process; the started host
    /// is the process's instance.
    /// </summary>
    public abstract class DpjaResourceInstanceHost
    {
        /// <summary>
        /// The host started in this process, or null.
        /// </summary>
        public static DpjaResourceInstanceHost Instance { get; private set; }

        /// <summary>
        /// Started by the component manager: this host becomes the process's instance.
        /// </summary>
        public void Start()
        {
            Instance = this;
        }

        /// <summary>
        /// Stopped by the component manager: the instance is released if it is this host.
        /// </summary>
        public void Stop()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }
    }
}
