/*
 * Declares the SSL certificate validation resource and its class-wide URI, and imports the
 * WSConstants type under a WsConstants alias.
 */
using System;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using WsConstants = IXVEVO.Dss.App.Web.Services.WSConstants;

namespace IXVEVO.Dss.App.Web.Services
{
    public class SslCertificateValidationResource : ResourceBase
    {
        private static string uri;

        public static string Uri { get; }
    }
}
