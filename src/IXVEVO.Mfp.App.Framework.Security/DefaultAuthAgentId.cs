namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The authentication agent (sign-in method) a secure feature or the device signs users in with.
    /// </summary>
    public enum DefaultAuthAgentId
    {
        /// <summary>No sign-in method: the feature is open to guests.</summary>
        None,

        /// <summary>Sign in against an LDAP server (the LDAP authentication agent).</summary>
        Ldap,

        /// <summary>Sign in against a Windows domain (the Windows authentication agent).</summary>
        Windows,

        /// <summary>Sign in against a Novell NDS tree (the Novell NDS authentication agent).</summary>
        NovellNds
    }
}
