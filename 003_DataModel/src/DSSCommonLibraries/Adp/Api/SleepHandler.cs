using IXVEVO.Dss.App.ServerUsage.StatusReports;
using System;
using System.Threading;
using IXVEVO.Dss.App.DssLogManager;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    #region public interface ISleepHandler
    /// <summary>
    /// Used to handle the sleep interval required by the thread.
    /// </summary>
    public interface ISleepHandler
    {
        /// <summary>
        /// Sleep light allows normal service operations and is not kernel dependent
        /// </summary>
        /// <param name="totalSleepTime">Allows for break to release the class.</param>
        bool LightSleep(TimeSpan totalSleepTime);

        /// <summary>
        /// Releases the class bound set method
        /// </summary>
        void Set();
    }
    #endregion

    #region public class SleepHandler: ISleepHandler
    /// <summary>
    /// Used to handle the sleep interval required by the thread.
    /// </summary>
    public class SleepHandler : ISleepHandler
    {
        /// <summary>
        /// Object to monitor the break in the sleep sequence.
        /// </summary>
        private static AutoResetEvent waitEvent = new AutoResetEvent(false);
    }
    #endregion
}
