using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// Attachment settings of a digital-send job (file type, file name, OCR) that the attachment and OCR bindings show;
    /// the bindings keep a copy as the loaded values. No line of the code base reads a member of it.
    /// </summary>
    public interface IAttachmentSettings : IDataContract, ICloneable
    {
    }
}
