/*
 * Declares the DSS log resource and its class-wide URI.
 */
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

namespace IXVEVO.Dss.App.Web.Services
{
    public class DssLogResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
