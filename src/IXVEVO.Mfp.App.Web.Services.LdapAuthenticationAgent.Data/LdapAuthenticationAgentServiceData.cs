using System;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data
{
    /// <summary>
    /// The settings of the LDAP authentication agent service as its LDAPAuthenticationAgentService resource
    /// hands them over.
    /// </summary>
    [Serializable]
    [XmlRoot("LDAPAuthenticationAgentService")]
    public class LdapAuthenticationAgentServiceData : LDAPServiceData
    {
    }
}
