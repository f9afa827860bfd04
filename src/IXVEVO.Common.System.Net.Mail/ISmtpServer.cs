namespace IXVEVO.Common.System.Net.Mail
{
    /// <summary>
    /// An SMTP server the device sends mail (email, internet fax) through.
    /// </summary>
    public interface ISmtpServer
    {
    }
}
