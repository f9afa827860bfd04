/*
 * Holds the job retry settings behind a single static instance exposed to COM.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class JobConfigReader
    {
        private static JobConfigReader _mInstance;
        private JobRetrySettings mJobRetrySettings;

        public static JobConfigReader instance { get; }
    }
}
