using System;

namespace IXVEVO.Mfp.Pja.QueueObjects.Attachment
{
    /// <summary>
    /// Queue object holding the content of a file attached to a job.
    /// </summary>
    [Serializable]
    public class AttachmentObject
    {
    }
}
