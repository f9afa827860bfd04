using System;

namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// Result of a digital-send job; the results of each kind of send job derive from it.
    /// </summary>
    [Serializable]
    public class DigitalSendJobResult
    {
    }
}
