using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// Metadata settings of a digital-send job (whether a metadata file is sent with the job and its format) that the
    /// metadata binding shows; the binding keeps a copy as the loaded values. No line of the code base reads a member of it.
    /// </summary>
    public interface IMetadataSettings : IDataContract, ICloneable
    {
    }
}
