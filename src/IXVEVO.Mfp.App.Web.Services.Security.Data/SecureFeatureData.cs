using System;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.Web.Services.Security.Data
{
    /// <summary>
    /// A secure feature of the security service (a SecureFeature resource): the permission it needs and the
    /// authentication agent its users sign in with.
    /// </summary>
    [Serializable]
    public class SecureFeatureData : ISecureFeature
    {
        /// <summary>Id of the feature.</summary>
        public string FeatureId { get; set; }

        /// <summary>Data-dictionary id of the permission the feature needs.</summary>
        public string PermissionId { get; set; }

        /// <summary>Id of the authentication agent the feature's users sign in with (empty: the default one).</summary>
        public string AuthenticationAgent { get; set; }
    }
}
