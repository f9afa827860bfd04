using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Web.Services.Email;
using System.Diagnostics.CodeAnalysis;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// A factory class for creation of a serializable list. This has been refactored out
    /// of SmtpServerConfigurationDataModel as this class was also required for configuring
    /// the list in Scan To Email where there was no need to create a SmtpServerConfigurationDataModel
    /// object for each of the Endpoints.
    /// </summary>
    public class SmtpServerListFactory
    {
        /// <summary>
        /// Static, so one list is shared by every instance and subclass in the process. A change
        /// made through one is seen by all.
        /// </summary>
        protected static SmtpServerLists serviceSmtpServerList;

        /// <summary>
        /// Stores an instance of the device's current smtp server list.
        /// Only an active bound device can store server lists on the device.
        /// </summary>
        /// <remarks>The Email Service bound to the active bound device or remote device.</remarks>
        protected static SmtpServerLists activeBoundDeviceSmtpServerList;
    }
}
