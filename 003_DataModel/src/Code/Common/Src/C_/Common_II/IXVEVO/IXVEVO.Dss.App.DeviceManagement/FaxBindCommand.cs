/*
 * Names the fax bind command for debug output.
 */
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class FaxBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "FaxBindCommand"; }
        }
    }
}
