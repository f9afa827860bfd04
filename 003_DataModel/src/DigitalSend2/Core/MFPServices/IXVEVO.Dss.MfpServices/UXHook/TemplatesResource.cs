using System;
using IXVEVO.Dss.App.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Framework.ServiceModel;

namespace IXVEVO.Dss.App.Web.Services
{
    public class TemplatesResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
