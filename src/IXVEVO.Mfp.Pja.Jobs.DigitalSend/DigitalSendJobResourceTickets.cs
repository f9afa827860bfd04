using System;

namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// Resource tickets of a digital-send job; each kind of send job adds the tickets of its devices.
    /// </summary>
    [Serializable]
    public class DigitalSendJobResourceTickets : IDigitalSendJobResourceTickets
    {
    }
}
