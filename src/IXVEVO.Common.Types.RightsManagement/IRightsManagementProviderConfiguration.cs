using System;
using System.Collections.Generic;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Common.Types.RightsManagement
{
    /// <summary>
    /// One named configuration of a rights management provider: the policy applied, the file types it applies to
    /// and the publisher used.
    /// </summary>
    public interface IRightsManagementProviderConfiguration
    {
        /// <summary>
        /// Name of the configuration.
        /// </summary>
        string ConfigurationName { get; set; }

        /// <summary>
        /// File types the policy is applied to.
        /// </summary>
        List<DSFileType> FileTypes { get; }

        /// <summary>
        /// Id of the policy.
        /// </summary>
        Guid PolicyId { get; set; }

        /// <summary>
        /// Name of the policy.
        /// </summary>
        string PolicyName { get; set; }

        /// <summary>
        /// Policy set holding the policy.
        /// </summary>
        string PolicySet { get; set; }

        /// <summary>
        /// Domain of the default publisher.
        /// </summary>
        string DefaultPublisherDomain { get; set; }

        /// <summary>
        /// User name of the default publisher.
        /// </summary>
        string DefaultPublisherUsername { get; set; }

        /// <summary>
        /// Whether documents are published as the default publisher.
        /// </summary>
        bool UseDefaultPublisher { get; set; }
    }
}
