/*
 * Gives access to one shared factory object with read-only views of its default provider,
 * configuration file name and path, and configuration.
 */
using IXVEVO.Common.Types.RightsManagement;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.RightsManagement
{
   [UnmanagedComponent("IXVEVO.Dss.App.RightsManagement.RightsManagementFactory")]
   public class RightsManagementFactory : IRightsManagementFactory 
   {
      #region data members

      private RightsManagementProvider _defaultProvider;

      private string _configFile;

      private RightsManagementConfiguration _configuration;

      #endregion data members

      #region properties

      public RightsManagementProvider DefaultProvider
      {
         get { return _defaultProvider; }
      }

      public string ConfigFile
      {
         get { return _configFile; }
      }

      /// <summary>
      /// Created by the static initializer when the type is first used; the private setter stops
      /// outside code from swapping the shared instance.
      /// </summary>
      public static RightsManagementFactory Instance { get; private set; } = new RightsManagementFactory();

      public string ConfigFilePath { get; private set; }

      /// <summary>
      /// Hands out the concrete configuration object through its interface, so readers get the
      /// object the factory holds, not a copy.
      /// </summary>
      public IRightsManagementConfiguration Configuration
      {
         get { return _configuration; }
      }

      #endregion properties
   }
}
