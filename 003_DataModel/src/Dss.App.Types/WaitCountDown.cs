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

        /// <summary>
        /// Creates a count down that completes after <paramref name="count"/> signals.
        /// </summary>
        public WaitCountDown(int count)
        {
            // Starts signalled when count is zero or negative, so Wait returns true at once and
            // WaitComplete is never raised.
            mAutoEvent = new AutoResetEvent(count <= 0);
            mMaxCount = count;
            mCountdownlock = new object();
        }

        /// <summary>
        /// Counts one operation as done; the last one releases Wait and raises WaitComplete.
        /// </summary>
        public void Signal()
        {
            bool complete;
            lock (mCountdownlock)
            {
                // Signals past the count are ignored, so the count never goes below zero and
                // WaitComplete fires at most once.
                if (mMaxCount <= 0)
                {
                    return;
                }
                mMaxCount--;
                complete = mMaxCount == 0;
            }
            // The event is set and handlers run outside the lock, so a handler that calls Signal
            // cannot deadlock.
            if (complete)
            {
                mAutoEvent.Set();
                WaitComplete?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Waits until all operations are signalled or <paramref name="millisecondsTimeout"/> passes; true when all are done.
        /// </summary>
        public bool Wait(int millisecondsTimeout)
        {
            bool done = mAutoEvent.WaitOne(millisecondsTimeout);
            if (done)
            {
                // AutoResetEvent resets itself when WaitOne succeeds. Setting it again lets later
                // Wait calls also return true.
                mAutoEvent.Set();
            }
            return done;
        }

        public void Dispose()
        {
            // After Dispose, Wait throws ObjectDisposedException.
            mAutoEvent.Dispose();
        }

    }
}
