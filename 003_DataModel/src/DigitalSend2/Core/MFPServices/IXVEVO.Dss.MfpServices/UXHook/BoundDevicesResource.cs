using System;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Framework.ServiceModel;
using IXVEVO.Mfp.Vertical.Admin;
using MfpProxy = IXVEVO.Mfp.App.Framework.Proxy.MfpProxy;

namespace IXVEVO.Dss.App.Web.Services
{
    public class BoundDevicesResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
