namespace IXVEVO.Mfp.App.Web.Services.Email
{
    /// <summary>
    /// Service contract of the device's email service (its SMTP servers and email defaults).
    /// No line of the code base calls an operation of it.
    /// </summary>
    public interface IEmailService
    {
    }
}
