using System;
using System.Threading;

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

        /// <summary>
        /// Sleeps for the given time unless Set releases the sleep first.
        /// </summary>
        /// <param name="totalSleepTime">Time to sleep.</param>
        /// <returns><c>true</c> when the whole time was slept; <c>false</c> when released by Set.</returns>
        public bool LightSleep(TimeSpan totalSleepTime)
        {
            // WaitOne returns true when the event is signalled, so the result is true only if the
            // whole time ran out. A time above Int32.MaxValue milliseconds throws.
            return !waitEvent.WaitOne(totalSleepTime);
        }

        /// <summary>
        /// Releases a thread sleeping in LightSleep (or the next one to sleep).
        /// </summary>
        public void Set()
        {
            // The event is static, so Set on any instance wakes a sleeper of any instance. If no
            // thread is sleeping, the event stays signalled and the next LightSleep returns false
            // at once. Each Set releases only one sleeper.
            waitEvent.Set();
        }
    }
    #endregion
}
