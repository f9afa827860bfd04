using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.Email
{
    /// <summary>
    /// Configuration of a device's e-mail job service; the e-mail job service binding keeps a copy (Clone) as the
    /// loaded values.
    /// </summary>
    public interface IEmailJobServiceConfiguration : IDataContract, ICloneable
    {
    }
}
