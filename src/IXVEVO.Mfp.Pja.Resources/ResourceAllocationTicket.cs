using System;

namespace IXVEVO.Mfp.Pja.Resources
{
    /// <summary>
    /// Ticket of one allocation of a resource to a job; device-specific allocation tickets derive from it.
    /// </summary>
    [Serializable]
    public class ResourceAllocationTicket
    {
    }
}
