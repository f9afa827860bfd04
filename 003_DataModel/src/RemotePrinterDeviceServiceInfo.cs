using System;

namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    /// <summary>
    /// Service information of the remote printer device of a remote-print job.
    /// </summary>
    [Serializable]
    public class RemotePrinterDeviceServiceInfo
    {
    }
}
