using IXVEVO.Common.System.Diagnostics;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Static class, so it has no instances; its only state is the shared trace log.
    /// </summary>
    public static class CertificateHelper
    {
        /// <summary>
        /// Global Trace Log
        /// </summary>
        private static HPTrace _traceLog;

        /// <summary>
        /// Global Trace Log
        /// </summary>
        private static HPTrace TraceLog => _traceLog;
    }
}
