using System;
using System.Xml.Serialization;
using System.Threading;

using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;
using System.Collections.Generic;
using IXVEVO.Gemini.Services;
using IXVEVO.Gemini.Services.Device;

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
        /// This private class holds the cached MfpRecord and the expiration time for the cache
        /// </summary>
        private class CacheObject
        {
            private DateTime mExpirationTime;
            private object mMfpRecord;
            public DateTime ExpirationTime { get; set; }
            public object MfpRecord { get; set; }
        }
    }
}
