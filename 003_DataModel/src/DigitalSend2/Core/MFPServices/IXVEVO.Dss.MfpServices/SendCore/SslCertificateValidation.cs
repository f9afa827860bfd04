/*
 * Carries the SSL certificate checking options for XML exchange in the MFP namespace: a validation
 * mode, four on/off switches and a list of server resource exceptions, all written as elements
 * under an SslCertificateValidation root.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    [Serializable]
    [XmlRoot("SslCertificateValidation", Namespace = WSConstants.MfpNameSpace)]
    [XmlType("SslCertificateValidation", Namespace = WSConstants.MfpNameSpace)]
    public class SslCertificateValidationData
    {
        /// <summary>
        /// These fields and their Changed flags are not public, so the XML serializer ignores them
        /// and only the public properties below shape the XML.
        /// </summary>
        private SslValidationType validateSslCertficateField;
        private bool validateSslCertficateFieldChanged;
        private bool validateBoundDevicesField;
        private bool validateBoundDevicesFieldChanged;
        private bool allowSelfSignedCertificatesField;
        private bool allowSelfSignedCertificatesFieldChanged;
        private bool allowExpiredCertificatesField;
        private bool allowExpiredCertificatesFieldChanged;
        private bool allowChainRevokedCertificatesField;
        private bool allowChainRevokedCertificatesFieldChanged;
        internal List<string> serverResourceExceptionsField;
        internal bool serverResourceExceptionsFieldChanged;
        private ISslCertficateValidation sslCertificateValidationData;

        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public SslValidationType ValidateSslCertficate { get; set; }

        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public bool ValidateBoundDevices { get; set; }

        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public bool AllowSelfSignedCertificates { get; set; }

        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public bool AllowExpiredCertificates { get; set; }

        [XmlElement(Namespace = WSConstants.MfpNameSpace)]
        public bool AllowChainRevokedCertificates { get; set; }

        /// <summary>
        /// Flattened, so each entry becomes its own ServerResourceException element directly under
        /// the root, with no wrapper. An empty or null list writes nothing.
        /// </summary>
        [XmlElement("ServerResourceException", Namespace = WSConstants.MfpNameSpace)]
        public List<string> ServerResourceExceptions { get; set; }
    }
}
