namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    /// <summary>
    /// Ticket of one allocation of a remote printer device.
    /// </summary>
    public interface IRemotePrinterDeviceAllocationTicket
    {
        /// <summary>
        /// Ordinal of the allocated remote printer device.
        /// </summary>
        int RemotePrinterDeviceOrdinal { get; set; }
    }
}
