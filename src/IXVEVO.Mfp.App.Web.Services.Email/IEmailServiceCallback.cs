namespace IXVEVO.Mfp.App.Web.Services.Email
{
    /// <summary>
    /// Callback contract of the device's email service (where it reports finished SMTP server operations).
    /// </summary>
    public interface IEmailServiceCallback
    {
    }
}
