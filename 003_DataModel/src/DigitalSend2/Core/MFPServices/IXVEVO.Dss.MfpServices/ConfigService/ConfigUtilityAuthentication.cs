/*
 * Holds the state of a configuration utility sign-in service in one static instance: a sync
 * object, admin groups, a trace sink, a string map of issued auth tokens and a list of refused
 * clients.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services.ConfigUtility.Authentication
{
    public sealed class ConfigUtilityAuthentication
    {
        private static object s_SyncObject;
        private ConfigUtilityAdminGroups m_ConfigUtilityAdminGroups;
        private HPTrace m_Trace;
        private Dictionary<string, string> m_IssuedAuthTokenMap;
        private List<string> m_UnAuthorizedClients;

        public static ConfigUtilityAuthentication Instance { get; }
    }
}
