using System;

namespace IXVEVO.Mfp.Pja.Resources
{
    /// <summary>
    /// Ticket of a resource (device) a job uses; device-specific tickets derive from it.
    /// </summary>
    [Serializable]
    public class ResourceTicket
    {
    }
}
