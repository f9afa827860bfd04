// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using OXPd.Faults;

namespace MfpDevice
{
    /// <summary>
    /// Tells who sent the request being served: the device's "admin" or its "guest"
    /// (the user name in the request's Basic credentials, already checked by DeviceUserValidator
    /// through DeviceServiceBehavior).
    /// </summary>
    public static class DeviceCaller
    {
        public const string AdminUser = "admin";
        public const string GuestUser = "guest";

        public static string UserName
        {
            get
            {
                string password;
                return ReadCredentials(OperationContext.Current.IncomingMessageProperties, out password);
            }
        }

        /// <summary>
        /// The user name and password of a request's Basic credentials; null when it carries none.
        /// </summary>
        public static string ReadCredentials(MessageProperties requestProperties, out string password)
        {
            password = null;
            HttpRequestMessageProperty request = (HttpRequestMessageProperty)requestProperties[HttpRequestMessageProperty.Name];
            string authorization = request.Headers[HttpRequestHeader.Authorization];
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string userAndPassword = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            password = userAndPassword.Substring(userAndPassword.IndexOf(':') + 1);
            return userAndPassword.Substring(0, userAndPassword.IndexOf(':'));
        }

        /// <summary>
        /// Refuses the operation unless the caller signed in as admin.
        /// </summary>
        public static void RequireAdmin()
        {
            if (UserName != AdminUser)
            {
                throw DeviceFault.Create(FaultSubCode.IllegalOperation, "This operation needs the device's admin credentials.");
            }
        }
    }
}
