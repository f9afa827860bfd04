using IXVEVO.Dss.App.ServerSettings;
using System;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// <c>IAdpConfig</c> Interface that defines how we retrieve the AdpConfig data
    /// </summary>
    public interface IAdpConfig
    {
        /// <summary>
        /// Gets or sets a value indicating whether ADP is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [adp enabled]; otherwise, <c>false</c>.
        /// </value>
        Boolean AdpEnabled { get; set; }

        /// <summary>
        /// Gets the default wait time (15 min).
        /// </summary>
        /// <value>
        /// The default wait time.
        /// </value>
        int DefaultWaitTime { get; }

        /// <summary>
        /// Gets the ADP unique identifier.
        /// </summary>
        /// <value>
        /// The ADP unique identifier.
        /// </value>
        string ADPID { get; }

        /// <summary>
        /// Gets the survey Url
        /// </summary>
        /// <value>string</value>
        string SurveyUrl { get; }

        /// <summary>
        /// Gets the results Url.
        /// </summary>
        /// <value>string</value>
        string ResultsUrl { get; set; }

        /// <summary>
        /// Gets or sets the unsolicited instruction Id used for unsolicited results.
        /// </summary>
        ///     <value>string</value>
        string UnsolicitedInstructionId { get; set; }

        /// <summary>
        /// Gets or sets the proxy info.
        /// </summary>
        ///     <value>string</value>
        ProxyCollection ProxyInfo { get; set; }

        /// <summary>
        /// Gets the ADPinstruction Url.
        /// </summary>
        /// <value>string</value>
        string ADPInstructionUrl { get; }
    }
}
