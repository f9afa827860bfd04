using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Exceptions;
using IXVEVO.Dss.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Framework.ServiceModel;

namespace IXVEVO.Dss.App.Web.Services
{
    public class DssLogResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
