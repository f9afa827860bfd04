/*
 * Keeps two static configuration key/value collections, one for resource URI to SQL mappings and
 * one for install SQL files. Only the resource URI map is public, and neither property has a
 * setter.
 */
using System.Configuration;

using System.Security.Principal;
using System.Security.AccessControl;

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.Web.Framework
{
    public class DataBaseHelpers
    {
        private static System.Configuration.KeyValueConfigurationCollection mResourceUriToSqlMap;
        private static System.Configuration.KeyValueConfigurationCollection mInstallSqlFiles;
        public static System.Configuration.KeyValueConfigurationCollection resourceUriToSqlMap
        {
            get;
        }
        private static System.Configuration.KeyValueConfigurationCollection installSqlFiles
        {
            get;
        }
    }
}
