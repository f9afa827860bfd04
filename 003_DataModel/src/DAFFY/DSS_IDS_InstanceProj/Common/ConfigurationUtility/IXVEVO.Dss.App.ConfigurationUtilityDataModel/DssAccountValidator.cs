/*
 * Singleton that checks a user name and password against Windows. It chooses a domain or this
 * machine from the form of the name and keeps a running count of failed attempts for the caller to
 * read.
 */
using System.DirectoryServices.AccountManagement;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class DssAccountValidator
    {

        private const string FRIENDLY_CLASS_NAME = "DssAccountValidator";

        private static readonly DssAccountValidator Singleton = new DssAccountValidator();

        private HPTrace m_Trace = new HPTrace(FRIENDLY_CLASS_NAME);

        #region Public Properties

        public static DssAccountValidator Instance { get { return Singleton; } }

        #region DSS-added for R3

        /// <summary>
        /// Reset to zero by a successful validation and raised by one on each failure, failures by
        /// exception included.
        /// </summary>
        public int TotalFailedLoginAttempts { get; internal set; }

        public string CustomError { get; internal set; }


        #endregion DSS-added for R3

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Validates the Windows account of the Configuration Utility user: "DOMAIN\user" or "user@domain" against
        /// that domain, a plain user name against this machine. A failure is counted in TotalFailedLoginAttempts
        /// and described in CustomError.
        /// </summary>
        public bool ValidateCredentials(string userName, string password)
        {
            // Cleared first, so it stays empty after a plain rejection and holds a message only
            // when an exception occurred.
            CustomError = string.Empty;
            try
            {
                string domain = null;
                string name = userName;
                int slash = userName.IndexOf('\\');
                if (slash > 0)
                {
                    domain = userName.Substring(0, slash);
                    name = userName.Substring(slash + 1);
                }
                else if (userName.Contains("@"))
                {
                    // For "user@SALES" only the domain is split off; the name passed on stays
                    // "user@SALES".
                    domain = userName.Substring(userName.IndexOf('@') + 1);
                }
                // A domain equal to this computer's name is validated against the local machine
                // accounts.
                bool local = domain == null || string.Equals(domain, System.Environment.MachineName, System.StringComparison.OrdinalIgnoreCase);
                using (PrincipalContext context = local ? new PrincipalContext(ContextType.Machine) : new PrincipalContext(ContextType.Domain, domain))
                {
                    if (context.ValidateCredentials(name, password))
                    {
                        TotalFailedLoginAttempts = 0;
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A null user name also ends up here, because its IndexOf call throws.
                CustomError = ex.Message;
                m_Trace.WriteTrace(TraceLevel.Error, "Account validation failed: " + ex.Message);
            }
            TotalFailedLoginAttempts++;
            return false;
        }

        #endregion Public Methods


    }
}
