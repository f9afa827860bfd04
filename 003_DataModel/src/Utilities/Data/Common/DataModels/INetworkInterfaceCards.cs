/*
 * Data contract persisted to disk and marked DataOwner.Both, holding network interface cards in a
 * string-keyed dictionary.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.Dss.App.Types
{
    [Persistence(DataPersistence.Disk)]
    [DataOwner(DataOwner.Both)]
    public interface INetworkInterfaceCards : IDataContract
    {
        [DataMember]
        Dictionary<string, INetworkInterfaceCard> NICs { get; set; }
    }
}
