using System;

namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// Service information of a digital-send job; each kind of send job adds its device service information.
    /// </summary>
    [Serializable]
    public class DigitalSendJobServiceInfo
    {
    }
}
