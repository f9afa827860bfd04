using System;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Work handler for the sleep instruction: the thread waits the configured time before work is
    /// asked for again, unless Disable releases the wait first.
    /// </summary>
    public class AdpSleepWorkHandler : IWorkHandler
    {
        private ISleepHandler sleepHandler;
        private IAdpConfig adpConfig;

        /// <summary>
        /// Creates the handler of the sleep instruction.
        /// </summary>
        /// <param name="sleepHandler">Handler that sleeps the thread.</param>
        /// <param name="adpConfig">ADP configuration giving the wait time.</param>
        public AdpSleepWorkHandler(ISleepHandler sleepHandler, IAdpConfig adpConfig)
        {
            this.sleepHandler = sleepHandler;
            this.adpConfig = adpConfig;
        }

        /// <summary>
        /// Waits the default wait time (minutes) of the ADP configuration before work is asked for again.
        /// </summary>
        /// <param name="serverSession">Session of the instruction.</param>
        public void DoWork(IServerSession serverSession)
        {
            // DefaultWaitTime is read as minutes, so a value of 15 gives a 15-minute wait.
            sleepHandler.LightSleep(TimeSpan.FromMinutes(adpConfig.DefaultWaitTime));
        }

        /// <summary>
        /// Ends the wait at once.
        /// </summary>
        public void Disable()
        {
            sleepHandler.Set();
        }
    }
}
