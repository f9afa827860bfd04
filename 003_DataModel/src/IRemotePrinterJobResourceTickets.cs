namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;

    /// <summary>
    /// Resource tickets of a remote-print job.
    /// </summary>
    public interface IRemotePrinterJobResourceTickets
    {
        /// <summary>
        /// Ticket of the remote printer device.
        /// </summary>
        RemotePrinterDeviceTicket RemotePrinterDeviceTicket { get; set; }
    }
}
