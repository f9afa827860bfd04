/*
 * Declares the templates collection resource and its class-wide URI.
 */
using System;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

namespace IXVEVO.Dss.App.Web.Services
{
    public class TemplatesResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
