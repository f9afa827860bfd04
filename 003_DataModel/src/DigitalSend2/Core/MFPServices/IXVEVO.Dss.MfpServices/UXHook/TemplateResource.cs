using System;
using IXVEVO.Common.System.Exceptions;
using IXVEVO.Dss.App.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.Framework.ServiceModel;

namespace IXVEVO.Dss.App.Web.Services
{
    public class TemplateResource : ResourceBase, IListItemResource, IResource
    {
        public const string Selector = "DeviceID";

        private static string uri;

        public static string Uri { get; }
    }
}
