/*
 * Holds rights-management defaults as three settable strings, plus a string-keyed map of
 * per-destination settings, behind IRightsManagementConfiguration. Nothing here checks the
 * defaults or ties them to the map entries, so callers fill and read both.
 */
using System.Collections.Generic;

using IXVEVO.Common.Types.RightsManagement;

namespace IXVEVO.Dss.App.RightsManagement
{
   public class RightsManagementConfiguration : IRightsManagementConfiguration
   {
      #region members

      private string _defaultConfiguration;

      private string _defaultMode;

      private string _defaultProvider;

      /// <summary>
      /// Created with the object and never replaced, so the map is never null and every reader of
      /// DestinationSettings gets this same instance.
      /// </summary>
      private Dictionary<string, IRightsManagementDestinationConfiguration>
         _destinationConfigurations = new Dictionary<string, IRightsManagementDestinationConfiguration>();

      #endregion members

      #region properties

      public string DefaultConfiguration
      {
         get { return (_defaultConfiguration); }
         set { _defaultConfiguration = value; }
      }

      public string DefaultMode
      {
         get { return (_defaultMode); }
         set { _defaultMode = value; }
      }

      public string DefaultProvider
      {
         get { return (_defaultProvider); }
         set { _defaultProvider = value; }
      }

      /// <summary>
      /// There is no setter, so entries are added or removed through the returned dictionary
      /// itself, and every later reader sees those changes.
      /// </summary>
      public Dictionary<string, IRightsManagementDestinationConfiguration>
         DestinationSettings
      {
         get { return _destinationConfigurations; }
      }

      #endregion properties
   }
}
