using System.Text.RegularExpressions;
using IXVEVO.Common.Net;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Net;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.JetAdvantageDirectory;
using IXVEVO.Mfp.Framework;
using IXVEVO.Mfp.Types;
using HostNameType = IXVEVO.Common.System.Net.HostNameType;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// Class that defines boilerplate methods used
    /// by classes that implement IAddressingConflictMonitor.
    /// Module install uses the concrete implementation of classes
    /// that implement IAddressingConflictMonitor to determine if
    /// the current network is configured correctly for the module
    /// to function properly.
    /// </summary>
    public class CommonAddressingConflictMonitor
    {
        /// <summary>
        /// The regex to use for validating domain.
        /// </summary>
        private static Regex domainRegex;
    }
}
