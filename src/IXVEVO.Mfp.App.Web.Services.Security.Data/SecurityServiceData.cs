using System;
using System.Xml.Serialization;

namespace IXVEVO.Mfp.App.Web.Services.Security.Data
{
    /// <summary>
    /// The settings of the security service as read from its SecurityService resource, remembering the read
    /// copy so that a change can be told.
    /// </summary>
    [Serializable]
    [XmlRoot("SecurityService")]
    public class SecurityServiceData : SecureFeaturesData
    {
        /// <summary>The settings as read from (or written to) the service; null until AcceptChanges.</summary>
        private SecureFeaturesData _loaded = null;

        /// <summary>
        /// Whether the settings differ from the ones read from (or written to) the service.
        /// </summary>
        [XmlIgnore]
        public bool IsDirty
        {
            get { return _loaded != null && !SameSettings(_loaded); }
        }

        /// <summary>
        /// The current settings become the ones read from (or written to) the service: they are no longer dirty.
        /// </summary>
        public void AcceptChanges()
        {
            _loaded = (SecureFeaturesData)Clone();
        }
    }
}
