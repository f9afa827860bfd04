using System;
using System.Collections;
using System.Collections.Generic;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Runs the device bind commands.
    /// </summary>
    public class DeviceBindCommander
    {
        private List<IDeviceBindCommand> mDeviceBindCommands;

        /// <summary>
        /// Commander running the given bind commands (IDeviceBindCommand), in their order.
        /// </summary>
        public DeviceBindCommander(IEnumerable deviceBindCommands)
        {
            // Every item must be an IDeviceBindCommand or the foreach cast throws
            // InvalidCastException; Bind keeps the given order and rollback reverses it.
            mDeviceBindCommands = new List<IDeviceBindCommand>();
            foreach (IDeviceBindCommand command in deviceBindCommands)
            {
                mDeviceBindCommands.Add(command);
            }
        }

        /// <summary>
        /// Binds each feature to the device in turn. When a command fails, its exception is kept
        /// in the command, the commands already done are unbound again (last first) and the
        /// exception is thrown on.
        /// </summary>
        /// <param name="device">The device being bound</param>
        public void Bind(BoundDevice device)
        {
            // Taken before any command runs and handed to each rollback Unbind.
            BindStatus originalBindStatus = device.BindStatus;
            for (int index = 0; index < mDeviceBindCommands.Count; index++)
            {
                try
                {
                    mDeviceBindCommands[index].Bind(device);
                }
                catch (Exception e)
                {
                    KeepException(mDeviceBindCommands[index], e);
                    // index - 1 leaves out the failed command; a failure at index 0 unbinds
                    // nothing.
                    UnbindCommands(device, originalBindStatus, index - 1);
                    // A rollback failure is kept in its command but never thrown; the bind
                    // exception is the one that propagates.
                    throw;
                }
            }
        }

        /// <summary>
        /// Unbinds each feature from the device, last bound first. Every command is run even when
        /// one fails; the first exception is thrown at the end.
        /// </summary>
        /// <param name="device">The device being unbound</param>
        /// <param name="originalBindStatus">The device's original bind status</param>
        public void Unbind(BoundDevice device, BindStatus originalBindStatus)
        {
            Exception first = UnbindCommands(device, originalBindStatus, mDeviceBindCommands.Count - 1);
            if (first != null)
            {
                throw first;
            }
        }

        private Exception UnbindCommands(BoundDevice device, BindStatus originalBindStatus, int last)
        {
            Exception first = null;
            for (int index = last; index >= 0; index--)
            {
                try
                {
                    mDeviceBindCommands[index].Unbind(device, originalBindStatus);
                }
                catch (Exception e)
                {
                    KeepException(mDeviceBindCommands[index], e);
                    // Later failures are still recorded in their commands and the loop goes on.
                    first = first ?? e;
                }
            }
            return first;
        }

        private static void KeepException(IDeviceBindCommand command, Exception e)
        {
            // Commands that do not derive from BaseDeviceBindCommand do not keep the exception.
            BaseDeviceBindCommand baseCommand = command as BaseDeviceBindCommand;
            if (baseCommand != null)
            {
                baseCommand.Exception = e;
            }
        }
    }
}
