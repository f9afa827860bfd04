using System.Collections.Generic;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Runs the device bind commands.
    /// </summary>
    public class DeviceBindCommander
    {
        private List<IDeviceBindCommand> mDeviceBindCommands;
    }
}
