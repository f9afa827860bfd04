using System.Collections.Generic;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.Security.Cryptography;
using IXVEVO.Dss.App.Types;
using System.ServiceModel;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Dss.Common.Types;
using IXVEVO.Mfp.Common.Framework;

namespace IXVEVO.Dss.App.Web.Framework
{
    public static class SslCertificateValidator
    {
        private const string SIMPLE_TYPE = "SslCertificateValidator";
        internal static List<string> _temporaryDeviceExemptionList = new List<string>();
        private static object _syncObject = new object();
        private static object lockCertList = new object();
        private static List<string> validationUriHosts = null;
    }
}
