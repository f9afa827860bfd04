using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// A command run when a device is bound or unbound.
    /// </summary>
    public interface IDeviceBindCommand
    {
        void Bind(BoundDevice device);

        /// <summary>
        /// On a failed bind, DeviceBindCommander passes the status the device had before binding.
        /// </summary>
        void Unbind(BoundDevice device, BindStatus originalBindStatus);

        string DebugCommandName { get; }
    }
}
