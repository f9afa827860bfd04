namespace IXVEVO.Common.System.Net.Mail
{
    /// <summary>
    /// The place of an SMTP server in the order the device tries its SMTP servers.
    /// No line of the code base names a value of it.
    /// </summary>
    public enum SmtpUsageOrder
    {
    }
}
