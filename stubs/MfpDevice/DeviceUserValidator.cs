// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace MfpDevice
{
    /// <summary>
    /// Checks the Basic credentials a messenger sends: "admin" with the device's admin
    /// password, or "guest" with an empty password.  Anything else is refused (HTTP 401).
    /// </summary>
    public class DeviceUserValidator : UserNamePasswordValidator
    {
        private readonly string adminPassword;

        public DeviceUserValidator(string adminPassword)
        {
            this.adminPassword = adminPassword;
        }

        public override void Validate(string userName, string password)
        {
            bool admin = userName == DeviceCaller.AdminUser && password == adminPassword;
            bool guest = userName == DeviceCaller.GuestUser && string.IsNullOrEmpty(password);
            if (!admin && !guest)
            {
                throw new SecurityTokenException("Unknown user or wrong password for " + userName);
            }
        }
    }
}
