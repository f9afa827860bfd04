using System.Collections.ObjectModel;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// A device feature protected by the security service, with the permission it needs and the
    /// permissions of its sub-features.
    /// </summary>
    public class SecureFeature : ISecureFeature
    {
        /// <summary>
        /// The permission the feature needs.
        /// </summary>
        public virtual IPermissionInfo FeaturePermission { get; protected set; }

        /// <summary>
        /// The permissions of the feature's sub-features.
        /// </summary>
        public virtual ReadOnlyCollection<IPermissionInfo> SubFeaturePermissions { get; protected set; }
    }
}
