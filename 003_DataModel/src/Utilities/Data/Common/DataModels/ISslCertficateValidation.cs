/*
 * Data contract for SSL certificate validation settings, marked for single persistence. By
 * default, validation and bound-device checks are off, and self-signed, expired and chain-revoked
 * certificates are allowed.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    [DataOwner(DataOwner.Both)]
    [SinglePersistence]
    public interface ISslCertficateValidation : IDataContract
    {
        [DataMember]
        [DefaultValue(SslValidationType.none)]
        SslValidationType ValidateSslCertficate { get; set; }

        [DataMember]
        [DefaultValue(false)]
        bool ValidateBoundDevices { get; set; }

        [DataMember]
        [DefaultValue(true)]
        bool AllowSelfSignedCertificates { get; set; }

        [DataMember]
        [DefaultValue(true)]
        bool AllowExpiredCertificates { get; set; }

        [DataMember]
        [DefaultValue(true)]
        bool AllowChainRevokedCertificates { get; set; }

        /// <summary>
        /// Unlike the other members, it has no DefaultValue attribute.
        /// </summary>
        [DataMember]
        List<string> ServerResourceExceptions { get; set; }
    }
}
