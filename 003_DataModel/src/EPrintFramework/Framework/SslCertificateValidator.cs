/*
 * Static holder of shared SSL certificate state: an internal exemption list of strings, two lock
 * objects and a host list that starts as null; it declares no methods.
 */
using System.Collections.Generic;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Types;
using System.ServiceModel;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace IXVEVO.Dss.App.Web.Framework
{
    public static class SslCertificateValidator
    {
        private const string SIMPLE_TYPE = "SslCertificateValidator";
        /// <summary>
        /// Internal, so other types in the same assembly can read and change it.
        /// </summary>
        internal static List<string> _temporaryDeviceExemptionList = new List<string>();
        private static object _syncObject = new object();
        private static object lockCertList = new object();
        private static List<string> validationUriHosts = null;
    }
}
