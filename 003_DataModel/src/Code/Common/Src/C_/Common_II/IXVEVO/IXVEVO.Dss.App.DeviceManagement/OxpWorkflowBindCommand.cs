/*
 * Names the OXP workflow bind command for debug output.
 */
using System.ServiceModel;
using DeviceManager = IXVEVO.Dss.App.DeviceManagement.DeviceManager;

using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class OxpWorkflowBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "OxpWorkflowBindCommand"; }
        }
    }
}
