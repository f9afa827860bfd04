using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.Folder
{
    /// <summary>
    /// Configuration of the send-to-folder job service; the folder job service binding keeps a copy (Clone) as the
    /// loaded values. No line of the code base reads a member of it.
    /// </summary>
    [Serializable]
    public class FolderJobServiceConfiguration : IDataContract, ICloneable
    {
        /// <summary>
        /// A copy of the configuration.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
