namespace IXVEVO.Mfp.App.Web.Services.Email
{
    /// <summary>
    /// The results the device's email service reports for the validation of an SMTP server.
    /// No line of the code base reads a member of it: the Configuration Utility only hands it on.
    /// </summary>
    public class ValidateSMTPServerResults
    {
    }
}
