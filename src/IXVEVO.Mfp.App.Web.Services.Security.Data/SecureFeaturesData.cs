using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Web.Services.Security.Data
{
    /// <summary>
    /// The settings of the security service as they are read from and written to its SecurityService resource.
    /// </summary>
    [Serializable]
    public class SecureFeaturesData : ISecurityServiceData, ICloneable
    {
        private List<SecureFeatureData> _secureFeatures = new List<SecureFeatureData>();

        /// <summary>Whether the settings may be changed (set when a binding hands them to the view).</summary>
        [XmlIgnore]
        public bool Updatable { get; set; }

        /// <inheritdoc/>
        public string DefaultAuthenticationAgent { get; set; }

        /// <inheritdoc/>
        [XmlArrayItem("SecureFeature")]
        public List<SecureFeatureData> SecureFeatures
        {
            get { return _secureFeatures; }
            set { _secureFeatures = value ?? new List<SecureFeatureData>(); }
        }

        /// <inheritdoc/>
        public EnableDisable ResetAfterJobStart { get; set; }

        /// <inheritdoc/>
        public ResetAfterJobStartMode ResetAfterJobStartMode { get; set; }

        /// <summary>
        /// Whether <paramref name="other"/> holds the same settings: the same default sign-in method, automatic
        /// sign-out and secure features with the same permissions and sign-in methods.
        /// </summary>
        public bool SameSettings(ISecurityServiceData other)
        {
            if (other == null || DefaultAuthenticationAgent != other.DefaultAuthenticationAgent ||
                ResetAfterJobStart != other.ResetAfterJobStart || ResetAfterJobStartMode != other.ResetAfterJobStartMode ||
                SecureFeatures.Count != other.SecureFeatures.Count)
            {
                return false;
            }
            for (int i = 0; i < SecureFeatures.Count; i++)
            {
                SecureFeatureData mine = SecureFeatures[i];
                SecureFeatureData theirs = other.SecureFeatures[i];
                if (mine.FeatureId != theirs.FeatureId || mine.PermissionId != theirs.PermissionId ||
                    mine.AuthenticationAgent != theirs.AuthenticationAgent)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A copy of the settings with copies of the secure features (the loaded copy the bindings compare against).
        /// </summary>
        public object Clone()
        {
            SecureFeaturesData copy = (SecureFeaturesData)MemberwiseClone();
            copy._secureFeatures = _secureFeatures.ConvertAll(feature => new SecureFeatureData
            {
                FeatureId = feature.FeatureId,
                PermissionId = feature.PermissionId,
                AuthenticationAgent = feature.AuthenticationAgent
            });
            return copy;
        }
    }
}
