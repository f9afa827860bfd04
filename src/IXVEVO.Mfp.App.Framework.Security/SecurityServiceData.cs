using System.Collections.ObjectModel;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The settings of the security service: its authentication agents, policy agents and secure features.
    /// </summary>
    public class SecurityServiceData
    {
        /// <summary>
        /// The authentication agents.
        /// </summary>
        public virtual ReadOnlyCollection<ICommonAgentSettings> AuthenticationAgents { get; protected set; }

        /// <summary>
        /// The policy agents.
        /// </summary>
        public virtual ReadOnlyCollection<ICommonPolicyAgentSettings> PolicyAgents { get; protected set; }

        /// <summary>
        /// The secure features.
        /// </summary>
        public virtual ReadOnlyCollection<ISecureFeature> SecureFeatures { get; protected set; }
    }
}
