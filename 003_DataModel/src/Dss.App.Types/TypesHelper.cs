/*
 * Static holder for process-wide helper state: the configuration utility's executable name, the
 * current executable name, a flag and an IP address. IsDssConfigurationUtility is a get-only auto
 * property with its own hidden backing field, separate from the isDssConfigurationUtility field.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.Net;
    using System.Resources;

    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Mfp.App.Framework;

    /// <summary>
    /// Hold helper methods that will be used by DSS Customer solution
    /// </summary>
    public static class TypesHelper
    {
        #region Constants
        const string dssConfigurationUtilityExeName = "IXVEVO.Dss.App.ConfigurationUtility.View.exe";
        #endregion

        #region Fields
        private static string currentExeName;

        private static bool isDssConfigurationUtility;

        /// <summary>
        /// Declared internal, so any code in this assembly can read or replace it.
        /// </summary>
        internal static IPAddress m_IpAddress;
        #endregion

        #region Properties
        public static bool IsDssConfigurationUtility
        {
            get;
        }
        #endregion
    }
}
