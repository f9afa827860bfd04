namespace IXVEVO.Dss.App.Types
{
    using System;
    using System.Threading;

    public partial class WaitCountDown : IDisposable
    {
        AutoResetEvent mAutoEvent;
        int mMaxCount;
        readonly object mCountdownlock;
        public event EventHandler WaitComplete;

        public void Dispose()
        {
            this.mAutoEvent?.Dispose();
        }
    }
}
