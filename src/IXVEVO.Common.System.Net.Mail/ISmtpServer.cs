using IXVEVO.Common.System.Security;

namespace IXVEVO.Common.System.Net.Mail
{
    /// <summary>
    /// An SMTP server the device sends mail (email, internet fax) through.
    /// </summary>
    public interface ISmtpServer
    {
        /// <summary>
        /// Gets what the server is used for and in which order.
        /// </summary>
        ISmtpServerUsageSettings UsageSettings { get; }

        /// <summary>
        /// Gets the account the device signs in to the server with (null when the server needs none).
        /// </summary>
        ISimpleCredential Credentials { get; }
    }
}
