/*
 * Holds four static character arrays, named as invalid characters for common text, UNC paths,
 * domain names and LDAP filters.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services
{
    internal class RestoreServiceData : BackupRestoreBase
    {
        /// <summary>
        /// These arrays are static, so they are shared through the class rather than held per
        /// instance.
        /// </summary>
        internal static char[] InvalidCharsCommon = { '<', '>', '^', '|' };
        internal static char[] InvalidCharsUncPath = { '?', '<', '>', ':', '^', '*', '|', '"' };
        internal static char[] InvalidCharsDomain = { '!', '?', '<', '>', ':', '\\', '@', '^', '&', '|', '$', '=', '+', ';' };
        internal static char[] InvalidCharsLdapFilter = { '?', '<', '>', '^', '&', '|' };
    }
}
