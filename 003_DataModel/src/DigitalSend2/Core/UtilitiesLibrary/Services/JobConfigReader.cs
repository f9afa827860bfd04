using System.Runtime.InteropServices;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.DigitalSending.Utilities.Collections;
using IXVEVO.Mfp.App.Framework.Proxy;
using IXVEVO.Mfp.Vertical.Admin;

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
