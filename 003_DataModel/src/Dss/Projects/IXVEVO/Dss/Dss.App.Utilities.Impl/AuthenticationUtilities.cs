/*
 * Static holder of two-server single sign-on settings. It keeps connection, bind and user-mapping
 * values as strings, two flags for whether the settings were initialized and found enabled, and a
 * lock object for guarding them.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.Utilities
{
   public static class AuthenticationUtilities
   {
      #region Data Members

      /// <summary>
      /// Static fields start as false and null, so TwoServerSettingsFileExistsAndEnabled reports
      /// false until code in this class assigns the flag.
      /// </summary>
      private static bool _twoServerSettingsInitialized;

      private static bool _twoServerSettingsFileExistsAndEnabled;

      #region TwoServerSSOSettings

      /// <summary>
      /// Kept as raw strings; _serverPort, for example, is not converted to a number here.
      /// </summary>
      private static string _useconfigfile;
      private static string _server;
      private static string _serverPort;
      private static string _bindMethod;
      private static string _userName;
      private static string _password;
      private static string _domain;
      private static string _bindRoot;
// ReSharper disable InconsistentNaming
      private static string _userMappingMethod;
      private static string _userSearchMatch;
      private static string _emailMatch;
      private static string _displayNameMatch;
// ReSharper restore InconsistentNaming
      #endregion

      private static object configLock = new object();

   #endregion Data Members

      #region Properties

      /// <summary>
      /// Read-only for callers; only code inside this class can change the flag behind it.
      /// </summary>
      public static bool TwoServerSettingsFileExistsAndEnabled
      {
         get { return _twoServerSettingsFileExistsAndEnabled; }
      }

      #endregion
   }
}
