/*
 * Plain settable record of four strings: a destination type, mode, provider and configuration
 * name. It implements the interface that RightsManagementConfiguration.DestinationSettings stores
 * as values.
 */
using IXVEVO.Common.Types.RightsManagement;

namespace IXVEVO.Dss.App.RightsManagement
{
   public class RightsManagementDestinationConfiguration :
      IRightsManagementDestinationConfiguration
   {
      #region members

      /// <summary>
      /// All four start as null and are never checked or given defaults here, so readers must
      /// handle null.
      /// </summary>
      private string _destinationType;
      private string _mode;
      private string _provider;
      private string _configuration;

      #endregion members

      #region properties

      public string Configuration
      {
         get { return _configuration; }
         set { _configuration = value; }
      }

      public string DestinationType
      {
         get { return _destinationType; }
         set { _destinationType = value; }
      }

      public string Mode
      {
         get { return (_mode); }
         set { _mode = value; }
      }

      public string Provider
      {
         get { return (_provider); }
         set { _provider = value; }
      }

      #endregion properties
   }
}
