using System;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.ReceiveFax
{
    /// <summary>
    /// Configuration of a device's receive-fax job service.
    /// </summary>
    public interface IReceiveFaxJobServiceConfiguration : IDataContract, ICloneable
    {
        /// <summary>
        /// Number of rings before the device answers an incoming fax call.
        /// </summary>
        [DataMember]
        Int32 RingsToAnswer { get; set; }
    }
}
