namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Results returned from the remote printer device.
    /// </summary>
    public interface IRemotePrinterDeviceResult
    {
        /// <summary>
        /// Success or failure of each destination.
        /// </summary>
        Collection<RemotePrinterDestinationResult> DestinationList { get; set; }

        /// <summary>
        /// Number of successful deliveries.
        /// </summary>
        int FinalPrintCount { get; set; }
    }
}
