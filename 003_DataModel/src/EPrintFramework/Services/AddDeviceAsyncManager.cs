/*
 * Holds the state of an asynchronous add-device operation: the bound device, its network ID and a
 * duplicate network ID, a trace, an async execution collection, the result, an exception message
 * and a wait event.
 */
using System.ServiceModel;
using System.Threading;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.Async;
using IXVEVO.Dss.App.Web.Framework;

namespace IXVEVO.Dss.App.Web.Services
{
    public class AddDeviceAsyncManager
    {
        private BoundDevice mdevice;
        
        private string mDeviceNetworkID;
        
        private string mDuplicateNetworkID;
        
        private HPTrace mTrace;

        private AsyncFunctionExecutionCollection mAsyncExecutionList;

        internal Result mAddDeviceResult;
        
        private string mExpMessage;
        
        /// <summary>
        /// Created unsignaled, so the first wait blocks until Set is called, and each Set releases
        /// only one waiter.
        /// </summary>
        private AutoResetEvent mThisIsNotSleep = new AutoResetEvent(false);
        
        public static TestHook testHook; // testing only; if null then no test hooks are called to slow down processing
        
        /// <summary>
        /// Static, so one value is shared by every instance.
        /// </summary>
        private static bool firstBiDiTest;    
    }
}
