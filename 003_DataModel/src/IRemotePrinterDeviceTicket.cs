namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    /// <summary>
    /// Ticket of the remote printer device of a job.
    /// </summary>
    public interface IRemotePrinterDeviceTicket
    {
        /// <summary>
        /// Result of the device.
        /// </summary>
        RemotePrinterDeviceResult Result { get; set; }
    }
}
