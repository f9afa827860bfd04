using System;
using System.Xml.Serialization;
using System.Threading;

using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.Web.Framework
{
    public class DeviceMfpRecordCache : ISingleton
    {
        private int mCacheTimeoutInSeconds;
        private int mCleanEntireCacheTimeoutInMinutes;
        private Timer mCleanCacheTimer;
        private Dictionary<Guid, CacheObject> mMfpRecordCache;
        public static DeviceMfpRecordCache Instance
        {
            get;
        }

        /// <summary>
        /// Starts the cache: the whole cache is emptied every mCleanEntireCacheTimeoutInMinutes minutes.
        /// </summary>
        public void Start()
        {
            // Each Start replaces the dictionary, so any earlier entries are discarded.
            this.mMfpRecordCache = new Dictionary<Guid, CacheObject>();
            // Zero or a negative value turns off periodic clearing; entries then stay until Stop.
            if (this.mCleanEntireCacheTimeoutInMinutes > 0)
            {
                // The due time equals the period, so the first clear comes one full period after
                // Start. For example, 30 gives clears at 30, 60, 90 minutes and so on.
                TimeSpan period = TimeSpan.FromMinutes(this.mCleanEntireCacheTimeoutInMinutes);
                // The callback runs on a thread-pool thread, so every other access to the
                // dictionary must lock the same object.
                this.mCleanCacheTimer = new Timer(state => { lock (this.mMfpRecordCache) { this.mMfpRecordCache.Clear(); } }, null, period, period);
            }
        }

        /// <summary>
        /// Stops the cache timer and drops the cached records.
        /// </summary>
        public void Stop()
        {
            // Disposing stops further callbacks, but a callback that is already running may still
            // finish.
            this.mCleanCacheTimer?.Dispose();
            this.mCleanCacheTimer = null;
            // The null check covers Stop being called before Start.
            if (this.mMfpRecordCache != null)
            {
                lock (this.mMfpRecordCache) { this.mMfpRecordCache.Clear(); }
            }
        }
        /// <summary>
        /// This private class holds the cached MfpRecord and the expiration time for the cache
        /// </summary>
        private class CacheObject
        {
            private DateTime mExpirationTime;
            private object mMfpRecord;
            /// <summary>
            /// The expiry is stored per record, separately from the whole-cache clearing interval.
            /// </summary>
            public DateTime ExpirationTime { get; set; }
            public object MfpRecord { get; set; }
        }
    }
}
