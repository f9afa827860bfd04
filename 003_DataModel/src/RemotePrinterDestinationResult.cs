using System;

namespace IXVEVO.Dss.Pja.Resources.RemotePrinter
{
    /// <summary>
    /// Success or failure of the delivery to one remote printer destination.
    /// </summary>
    [Serializable]
    public class RemotePrinterDestinationResult
    {
    }
}
