using System;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data
{
    /// <summary>
    /// The settings of the LDAP authentication agent service as its LDAPAuthenticationAgentService resource
    /// hands them over.
    /// </summary>
    [Serializable]
    public class LdapAuthenticationAgentServiceData : LDAPServiceData
    {
    }
}
