using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Web.Services.Security.Data
{
    /// <summary>
    /// The settings of the security service the Configuration Utility edits: the default sign-in method, the
    /// secure features with their sign-in methods, and when users are signed out after starting a job.
    /// </summary>
    public interface ISecurityServiceData : IDataContract
    {
        /// <summary>Id of the authentication agent users sign in with by default.</summary>
        string DefaultAuthenticationAgent { get; set; }

        /// <summary>The secure features.</summary>
        List<SecureFeatureData> SecureFeatures { get; }

        /// <summary>Whether users are signed out automatically after starting a job.</summary>
        EnableDisable ResetAfterJobStart { get; set; }

        /// <summary>When users are signed out after starting a job.</summary>
        ResetAfterJobStartMode ResetAfterJobStartMode { get; set; }
    }
}
