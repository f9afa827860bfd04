namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The LDAP authentication agent's configuration as the web service hands it over.
    /// </summary>
    public class LDAPServiceData : ILdapService
    {
        /// <summary>
        /// Gets or sets whether the configuration may be changed and sent back (set once a binding edits it).
        /// </summary>
        public bool Updatable { get; set; }
    }
}
