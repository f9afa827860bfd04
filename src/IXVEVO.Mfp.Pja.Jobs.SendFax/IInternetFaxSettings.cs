using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// Internet fax settings of a device's send-fax service (faxes sent by e-mail through an internet fax provider);
    /// the internet fax settings binding keeps a copy (Clone) as the loaded values.
    /// </summary>
    public interface IInternetFaxSettings : IDataContract, ICloneable
    {
    }
}
