namespace IXVEVO.Common.System.Net.Mail
{
    /// <summary>
    /// How an SMTP server is used by the device.
    /// </summary>
    public interface ISmtpServerUsageSettings
    {
        /// <summary>
        /// Gets the place of the server in the order the device tries its SMTP servers.
        /// </summary>
        SmtpUsageOrder UsageOrder { get; }
    }
}
