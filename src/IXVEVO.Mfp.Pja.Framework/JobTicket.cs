using System;

namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// The ticket of a job: what the job is asked to do, handed to the job that executes it.
    /// </summary>
    [Serializable]
    public class JobTicket : IJobTicket
    {
    }
}
