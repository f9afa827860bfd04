using System;

using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Base class for all implementations of IDeviceBindCommand.
    /// </summary>
    public abstract class BaseDeviceBindCommand : IDeviceBindCommand
    {        
        /// <summary>
        /// Each subclass returns a fixed name for itself.
        /// </summary>
        public abstract string DebugCommandName
        {
            get;
        }

        /// <summary>
        /// Exception that occurred during Bind.
        /// </summary>
        private Exception px;
        /// <summary>
        /// Stays as assigned; this class never clears it between binds.
        /// </summary>
        public Exception Exception
        {
            get { return px; }
            set { px = value; }
        }

        /// <summary>
        /// Perform the specific action for the sub-class.
        /// </summary>
        /// <param name="device">The device being bound</param>        
        public abstract void Bind(BoundDevice device);
        
        /// <summary>
        /// Perform the specific action for the sub-class.
        /// </summary>
        /// <param name="device">The device being unbound</param>
        /// <param name="originalBindStatus">The device's original bind status.  The status will be Bound
        /// unless we are conducting a try-bind, in which case the original status will
        /// have been TryBound.</param>
        public abstract void Unbind(BoundDevice device, BindStatus originalBindStatus);    
    }
}
