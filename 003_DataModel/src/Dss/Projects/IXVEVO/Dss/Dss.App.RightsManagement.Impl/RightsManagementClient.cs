/*
 * Base client that keeps provider configurations by name. Subclasses get protected access to an
 * initialized flag, a config file name and the map, and callers get a public view of the map typed
 * by interface.
 */
using System.Collections.Generic;
using System.Linq;

using IXVEVO.Common.Types.RightsManagement;

namespace IXVEVO.Dss.App.RightsManagement
{
   public class RightsManagementClient : IRightsManagementClient
   {
      #region data members

      private bool _initialized;

      private string _configFile;

      /// <summary>
      /// Allocated with the object and never replaced, so code working through Configurations
      /// always shares one map.
      /// </summary>
      private Dictionary<string, RightsManagementProviderConfiguration>
         _configurations = new Dictionary<string, RightsManagementProviderConfiguration>();

      #endregion data members

      #region properties

      protected bool Initialized
      {
         get { return _initialized; }
         set { _initialized = value; }
      }

      protected string ConfigFile
      {
         get { return _configFile; }
         set { _configFile = value; }
      }

      protected Dictionary<string, RightsManagementProviderConfiguration>
         Configurations
      {
         get { return _configurations; }
      }

      public virtual Dictionary<string, IRightsManagementProviderConfiguration>
         ClientConfigurations
      {
         get
         {
            // Builds a new dictionary on every call, so adding or removing keys in the result
            // leaves Configurations unchanged. The value objects are the same instances, though,
            // so edits to their properties do show through.
            return Configurations.ToDictionary(entry => entry.Key, entry => (IRightsManagementProviderConfiguration)entry.Value);
         }
      }

      #endregion properties
   }
}
