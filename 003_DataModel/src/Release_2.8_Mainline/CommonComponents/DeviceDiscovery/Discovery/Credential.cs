using System;

namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery
{
    /// <summary>
    /// Base class for discovery credentials.
    /// </summary>
    [Serializable]
    public abstract class Credential
    {
        private DateTime timestamp;

        /// <summary>
        /// Every concrete credential must supply its own equality and hash code.
        /// </summary>
        public abstract override int GetHashCode();

        public abstract override bool Equals(object obj);
    }
}
