using System.Text.RegularExpressions;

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
