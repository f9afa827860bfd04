using IXVEVO.Dss.App.Common;
using IXVEVO.Dss.App.Types;
using DeviceManager = IXVEVO.Dss.App.DeviceManagement.DeviceManager;
using ApiInterface = IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Api;
using Data = IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;


namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class ConfigurationProviderBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "ConfigurationProviderBindCommand"; }
        }
    }
}
