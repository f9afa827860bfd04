using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;
using IXVEVO.Mfp.Types.DeviceManagement;
using IXVEVO.Mfp.Types;
using System.Xml.Serialization;
using IXVEVO.Mfp.Common.Framework;
using System.Xml.Schema;
using IXVEVO.Common.System.Diagnostics;


namespace IXVEVO.Dss.App.Web.Framework
{
    public class FeatureStatusFilterHelper
    {
    }
}
