namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// LDAP Authentication Methods
    /// </summary>
    /// <remarks>
    /// COLLABORATION:
    /// These values are saved into DSS Plugins.xml
    /// </remarks>
    public enum LdapAuthenticationMethod
    {
        /// <summary>
        /// Anonymous Authentication Method
        /// </summary>
        Anonymous,

        /// <summary>
        /// Simple Authentication Method
        /// </summary>
        Simple,

        /// <summary>
        /// WindowsNegotiated Authentication Method
        /// </summary>
        WindowsNegotiated,

        /// <summary>
        /// Kerberos Authentication Method
        /// </summary>
        Kerberos,

        /// <summary>
        /// Authentication Method using Mfp Credentials
        /// </summary>
        UseMfpCredentials,
    }
}
