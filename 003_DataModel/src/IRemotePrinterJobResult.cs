namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System.Collections.ObjectModel;
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;

    /// <summary>
    /// Result of a remote-print job.
    /// </summary>
    public interface IRemotePrinterJobResult
    {
        /// <summary>
        /// Result of the remote printer device.
        /// </summary>
        RemotePrinterDeviceResult RemotePrinterDeviceResult { get; set; }

        /// <summary>
        /// Success or failure of each destination.
        /// </summary>
        Collection<RemotePrinterDestinationResult> DestinationList { get; set; }
    }
}
