namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using IXVEVO.Dss.Pja.Resources.RemotePrinter;

    /// <summary>
    /// Service information of a remote-print job.
    /// </summary>
    public interface IRemotePrinterJobServiceInfo
    {
        /// <summary>
        /// Service information of the remote printer device.
        /// </summary>
        RemotePrinterDeviceServiceInfo RemotePrinterDeviceServiceInfo { get; set; }
    }
}
