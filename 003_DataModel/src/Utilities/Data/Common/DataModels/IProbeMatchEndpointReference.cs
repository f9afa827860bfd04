using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System.Runtime.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> Probe match endpoint reference interface.   </summary>
    [Persistence(DataPersistence.Disk)]
    [DataOwner(DataOwner.Both)]
    public interface IProbeMatchEndpointReference : IDataContract
    {
        /// <summary> Gets or sets a uri of the ws transfer endpoint.   </summary>
        /// <value> A uri of the ws transfer endpoint. </value>
        [DataMember]
        [DefaultValue("")]
        string WSTransferEndpoint { get; set; }

        /// <summary> Gets or sets the number of ws transfer endpoint port.   </summary>
        /// <value> The number of ws transfer endpoint port. </value>
        [DataMember]
        [DefaultValue("")]
        string PortNumber { get; set; }

        /// <summary> Gets or sets an identifier of the proxied device.   </summary>
        /// <value> An identifier of the proxied device. </value>
        [DataMember]
        [DefaultValue("")]
        string ProxiedDeviceID { get; set; }

        /// <summary> Gets or sets the end point reference UUID.   </summary>
        /// <value> The end point reference UUID. </value>
        [DataMember]
        [DefaultValue("")]
        string EndpointReferenceUUID { get; set; }

        /// <summary> Gets or sets the type of the device category.   </summary>
        /// <value> The type of the device category. </value>
        [DataMember]
        [DefaultValue("Network")]
        string DeviceCategory { get; set; }
    }
}
