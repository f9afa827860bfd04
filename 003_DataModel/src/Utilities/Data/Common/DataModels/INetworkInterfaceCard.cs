using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System.Runtime.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> Network interface card interface.   </summary>
    [Persistence(DataPersistence.Disk)]
    [DataOwner(DataOwner.Both)]
    public interface INetworkInterfaceCard : IDataContract
    {
        /// <summary> Gets or sets the identifier of the network.   </summary>
        /// <value> The identifier of the network. </value>
        [DataMember]
        [DefaultValue("")]
        string NetworkID { set; get; }

        /// <summary> Gets or sets the media access control address.   </summary>
        /// <value> The media access control address. </value>
        [DataMember]
        [DefaultValue("")]
        string MACAddress { set; get; }

        /// <summary> Gets or sets the probe match endpoint reference.   </summary>
        /// <value> The probe match endpoint reference. </value>
        [DataMember]
        IProbeMatchEndpointReference ProbeMatchEndpointReference { get; set; }
    }
}
