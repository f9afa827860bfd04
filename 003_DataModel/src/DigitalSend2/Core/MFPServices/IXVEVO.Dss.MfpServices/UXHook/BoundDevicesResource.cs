/*
 * Declares the bound devices collection resource, with one class-wide URI shared by all instances.
 */
using System;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

namespace IXVEVO.Dss.App.Web.Services
{
    public class BoundDevicesResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
