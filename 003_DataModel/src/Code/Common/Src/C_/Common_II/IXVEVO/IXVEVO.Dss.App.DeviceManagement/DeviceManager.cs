#region Using references

#region Namespaces (System)

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;

#endregion

#region Namespaces (Third Party or IXVEVO Shared)

using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Security;

#endregion

#region Namespaces (ourselves)

using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;
using Addressing = IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using AsyncExec = IXVEVO.Mfp.App.Web.Services.Framework.Async;
using IXVEVO.Dss.App.LicenseManagement;
#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Subscribe to a few device management events.  This is primarily used to refresh the cached
    /// list of bound devices when an add/edit/remove takes place within device management proxies,
    /// such as the configuration manager or the Admin Server.
    /// </summary>
    [UnmanagedComponent("IXVEVO.Dss.App.DeviceManagement.DeviceManager")]
    public partial class DeviceManager : IDeviceManager, IDssClientAuthority, IDssClientInformation, ISingleton
    {
        /// <summary>
        /// Must match ServiceHelper's configurationFileName, which names the same file.
        /// </summary>
        public const string CONFIGURATION_FILENAME = "IXVEVO.Dss.App.Service.Config.xml";
        /// <summary>
        /// Null until Start assigns it.
        /// </summary>
        IXVEVO.Dss.App.LicenseManagement.ISeatProvider mSeatProvider;
        
        /// <summary>
        /// Singleton Instance Property
        /// </summary>
        public static DeviceManager Instance
        {
            get { return (DeviceManager)GetInstance(typeof(DeviceManager)); }
        }

        /// <summary>
        /// The number of attached clients
        /// </summary>
        public static int NumberAttachedClients
        {
            get
            {
                // Always 1; it counts nothing.
                return 1;
            }
        }

        /// <summary>
        /// Binds the various features to the device in question.
        /// </summary>
        private DeviceBindCommander mBindCommander = null;

        //Keeps track of all the supported bind activities
        private ArrayList mDeviceFactories = null;

        //Cache the restore data - needed while migrating up from pre-HP11
        private ConcurrentDictionary<string, Dictionary<ProductFeatures, XmlElement>> mDeviceRestoreData = null;
        
        //Lock for applying template
        private static readonly object mApplyTemplateLock = new object();

        /// <summary>
        /// The limit of folders per creation call. The legacy limit of 100 stays for older callers
        /// of the resource-description call.
        /// </summary>
        static uint _maxFoldersPerCall = 20;
        
        //max folders per call for resource desc, ECL old versions still uses that call
        //to enable compaibility, we need to keep the original value also
        static uint _maxFoldersPerCallLegacy = 100;
        
        //holds device templates
        internal Dictionary<string, BoundDevice> mTempBoundDeviceCache = null;

        //Holds wsDiscovery proxies for bound devices with No IP address.
        private Dictionary<Addressing.ServiceNameType, string> mDeviceProxiesCache = null;
        /// <summary>
        /// A single execution context is used for in-process calls
        /// </summary>
        AsyncExec::AsyncFunctionExecutionContext mContext = null;
        
        // Used to establish lock on import during offlinesync
        static object s_ImportedOfflineSyncLock = new object();
        
        //maximum number of folders that can be created at once
        static uint MaxFoldersPerCall
        {
            get
            {
                return _maxFoldersPerCall;
            }
            set
            {
                _maxFoldersPerCall = value;
            }
        }

        static uint MaxFoldersPerCallLegacy
        {
            get
            {
                return _maxFoldersPerCallLegacy;
            }
            set
            {
                _maxFoldersPerCallLegacy = value;
            }
        }

        /// <summary>
        /// Returns a read-only list of the bound devices
        /// </summary>
        public List<BoundDevice> BoundDevices
        {
            get
            {
                // Every access to mBoundDevices locks this same SyncRoot. The copy lets callers
                // enumerate without the lock. The BoundDevice objects inside are shared, so
                // changes made to them show in the manager.
                lock (((ICollection)this.mBoundDevices).SyncRoot)
                {
                    return new List<BoundDevice>(this.mBoundDevices);
                }
            }
        }

        /// <summary>
        /// Returns the list of device templates
        /// </summary>
        public List<BoundDevice> DeviceTemplates
        {
            get
            {
                ReadOnlyCollection<BoundDevice> deviceTemplates = ReadOnlyTemplateBoundDevices;
                if (deviceTemplates != null)
                {
                    return new List<BoundDevice>(deviceTemplates);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The bound devices (each holds a seat and has its features bound)
        /// </summary>
        private readonly List<BoundDevice> mBoundDevices = new List<BoundDevice>();

        /// <summary>
        /// The device templates, null until the manager is started
        /// </summary>
        private ReadOnlyCollection<BoundDevice> ReadOnlyTemplateBoundDevices
        {
            get
            {
                // Checked before locking, because the cache is null until Start and locking on
                // null throws ArgumentNullException.
                if (mTempBoundDeviceCache == null)
                {
                    return null;
                }
                lock (mTempBoundDeviceCache)
                {
                    // A snapshot: templates added afterwards do not appear in it.
                    return new ReadOnlyCollection<BoundDevice>(mTempBoundDeviceCache.Values.ToList());
                }
            }
        }

        /// <summary>
        /// The single instance the unmanaged component manager keeps of the type
        /// </summary>
        private static object GetInstance(Type type)
        {
            return UnmanagedComponentManager.Instance.Resolve(type);
        }

        #region ISingleton

        /// <summary>
        /// Sets up the bind commander over the supported bind activities (this DSS becomes the configuration
        /// provider of each device it binds), the caches, the
        /// in-process execution context and the seat provider.
        /// </summary>
        public void Start()
        {
            // Start replaces every cache, so calling it again drops what they held. mBoundDevices
            // is readonly and is not reset.
            mDeviceFactories = new ArrayList { new ConfigurationProviderBindCommand() };
            mBindCommander = new DeviceBindCommander(mDeviceFactories);
            // Both comparers ignore case, so network ids that differ only in case share one entry.
            mDeviceRestoreData = new ConcurrentDictionary<string, Dictionary<ProductFeatures, XmlElement>>(StringComparer.OrdinalIgnoreCase);
            mTempBoundDeviceCache = new Dictionary<string, BoundDevice>(StringComparer.OrdinalIgnoreCase);
            mDeviceProxiesCache = new Dictionary<Addressing.ServiceNameType, string>();
            mContext = new AsyncExec::AsyncFunctionExecutionContext();
            mSeatProvider = DefaultSeatProvider.Instance;
        }

        /// <summary>
        /// Drops the caches; the bound devices stay bound.
        /// </summary>
        public void Stop()
        {
            // Start must have run first; until then these fields are null.
            mTempBoundDeviceCache.Clear();
            mDeviceProxiesCache.Clear();
            mDeviceRestoreData.Clear();
        }

        #endregion

        #region IDeviceManager

        /// <summary>
        /// The bound device or device template with the given UUID, or null
        /// </summary>
        public BoundDevice GetBoundDeviceByDeviceId(Guid deviceId)
        {
            lock (((ICollection)this.mBoundDevices).SyncRoot)
            {
                // Bound devices are searched before templates, so a bound device wins when both
                // have the UUID. The list lock is released before the template lock is taken, so
                // the two are never held together here.
                BoundDevice device = mBoundDevices.FirstOrDefault(bound => bound.UUID == deviceId);
                if (device != null)
                {
                    return device;
                }
            }
            ReadOnlyCollection<BoundDevice> templates = ReadOnlyTemplateBoundDevices;
            return (templates == null) ? null : templates.FirstOrDefault(template => template.UUID == deviceId);
        }

        /// <summary>
        /// The bound device with the network id (host name or IP address), taking the given
        /// credentials when there are any; null when no bound device has it.
        /// </summary>
        public BoundDevice GetBoundDeviceByNetworkId(string deviceNetworkId, ISimpleCredential deviceCredentials)
        {
            return GetBoundDeviceByNetworkId(deviceNetworkId, deviceCredentials, mContext);
        }

        /// <summary>
        /// The bound device with the network id (host name or IP address), taking the given
        /// credentials when there are any; null when no bound device has it.
        /// </summary>
        public BoundDevice GetBoundDeviceByNetworkId(string deviceNetworkId, ISimpleCredential deviceCredentials, AsyncExec::AsyncFunctionExecutionContext context)
        {
            lock (((ICollection)this.mBoundDevices).SyncRoot)
            {
                // Matches on either NetworkID or IpAddress, ignoring case. The first match in list
                // order wins.
                BoundDevice device = mBoundDevices.FirstOrDefault(bound =>
                    string.Equals(bound.NetworkID, deviceNetworkId, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(bound.IpAddress, deviceNetworkId, StringComparison.OrdinalIgnoreCase));
                // Null credentials leave the device's current ones in place. Otherwise they
                // replace them on the shared object, under the list lock.
                if (device != null && deviceCredentials != null)
                {
                    device.DeviceWsCredentials = deviceCredentials;
                }
                return device;
            }
        }

        /// <summary>
        /// The bound device with the network id, else the one one of whose network interface cards
        /// has the network id or MAC address of the given card; null when none.
        /// </summary>
        public BoundDevice GetAdaptedBoundDeviceByNetworkId(string deviceNetworkId, INetworkInterfaceCard networkInterfaceCardInfo, ISimpleCredential deviceCredentials)
        {
            BoundDevice device = GetBoundDeviceByNetworkId(deviceNetworkId, deviceCredentials);
            if (device != null || networkInterfaceCardInfo == null)
            {
                return device;
            }
            // This second pass runs only when the network id matched nothing and a card was given.
            lock (((ICollection)this.mBoundDevices).SyncRoot)
            {
                // A card matches on its NetworkID, or on its MACAddress when that is non-empty.
                // Two cards without a MAC address therefore never match by MAC.
                device = mBoundDevices.FirstOrDefault(bound => bound.NetworkInterfaceCards != null && bound.NetworkInterfaceCards.Any(card =>
                    string.Equals(card.NetworkID, networkInterfaceCardInfo.NetworkID, StringComparison.OrdinalIgnoreCase)
                    || (!string.IsNullOrEmpty(card.MACAddress) && string.Equals(card.MACAddress, networkInterfaceCardInfo.MACAddress, StringComparison.OrdinalIgnoreCase))));
            }
            // Unlike the first lookup, the credentials are set here outside the list lock.
            if (device != null && deviceCredentials != null)
            {
                device.DeviceWsCredentials = deviceCredentials;
            }
            return device;
        }

        /// <summary>
        /// Binds the features to the bound device again: bound when all bind commands pass,
        /// unableToConnect when one fails.
        /// </summary>
        public BoundDevice UpdateDeviceBindStatus(Guid deviceId)
        {
            // GetBound sits outside the try. An unknown id throws ArgumentException to the caller
            // instead of becoming unableToConnect.
            BoundDevice device = GetBound(deviceId);
            try
            {
                mBindCommander.Bind(device);
                device.BindStatus = BindStatus.bound;
            }
            catch (Exception)
            {
                // Any bind failure is swallowed and recorded only as the status.
                device.BindStatus = BindStatus.unableToConnect;
            }
            return device;
        }

        /// <summary>
        /// Sets the web-services credentials the DSS uses for the device.
        /// </summary>
        public BoundDevice SetDeviceCredentials(Guid deviceId, ISimpleCredential credentials)
        {
            BoundDevice device = GetBound(deviceId);
            device.DeviceWsCredentials = credentials;
            return device;
        }

        /// <summary>
        /// Takes back a device another server has hijacked: binds its features again, allowing the
        /// hijack of the other server's binding.
        /// </summary>
        public BoundDevice ReclaimDevice(Guid deviceId)
        {
            BoundDevice device = GetBound(deviceId);
            // Set before Bind so the bind commands see it. It stays true afterwards, even when
            // Bind throws, and a throw leaves BindStatus as it was.
            device.AllowHijack = true;
            mBindCommander.Bind(device);
            device.BindStatus = BindStatus.bound;
            return device;
        }

        /// <summary>
        /// Reclaims a device after a restore; its cached restore data is then no longer needed.
        /// </summary>
        public BoundDevice ReclaimDeviceAfterRestore(Guid deviceId)
        {
            BoundDevice device = ReclaimDevice(deviceId);
            Dictionary<ProductFeatures, XmlElement> restoreData;
            // ConcurrentDictionary rejects a null key, so a null network id is replaced here. A
            // missing entry is not an error.
            mDeviceRestoreData.TryRemove(device.NetworkID ?? string.Empty, out restoreData);
            return device;
        }

        /// <summary>
        /// Adds a device: a template is kept with the templates; a device takes a seat licence
        /// (refused when none is free) and has its features bound, the seat is given back when
        /// binding fails.
        /// </summary>
        /// <exception cref="InvalidOperationException">no seat licence is free</exception>
        public void AddBoundDevice(BoundDevice boundDevice)
        {
            if (boundDevice.IsTemplate)
            {
                lock (mTempBoundDeviceCache)
                {
                    // Templates are keyed by NetworkID, else by the UUID text, ignoring case. The
                    // same key replaces the earlier template. Templates take no seat and are not
                    // bound.
                    mTempBoundDeviceCache[boundDevice.NetworkID ?? boundDevice.UUID.ToString()] = boundDevice;
                }
                return;
            }
            // The seat is taken before binding, so a device is bound only while it holds a seat.
            if (mSeatProvider.RequestSeat() == SeatResult.Failed)
            {
                throw new InvalidOperationException("No seat licence is free for device " + boundDevice.NetworkID);
            }
            try
            {
                mBindCommander.Bind(boundDevice);
            }
            catch (Exception)
            {
                // Gives back the seat taken above, then rethrows with the original stack trace.
                // The device is not added.
                mSeatProvider.ReturnSeat();
                throw;
            }
            // Only a device whose bind passed reaches the list, so every listed device holds a
            // seat.
            boundDevice.BindStatus = BindStatus.bound;
            lock (((ICollection)this.mBoundDevices).SyncRoot)
            {
                mBoundDevices.Add(boundDevice);
            }
        }

        /// <summary>
        /// Removes a device template, or unbinds a bound device's features, removes it and gives
        /// its seat back.
        /// </summary>
        public void RemoveBoundDevice(Guid deviceId)
        {
            BoundDevice device;
            lock (((ICollection)this.mBoundDevices).SyncRoot)
            {
                device = mBoundDevices.FirstOrDefault(bound => bound.UUID == deviceId);
                // Remove(null) just returns false when no bound device has the UUID.
                mBoundDevices.Remove(device);
            }
            if (device == null)
            {
                lock (mTempBoundDeviceCache)
                {
                    // Keys are collected with ToList first, because removing from a Dictionary
                    // while enumerating it throws. One UUID can sit under several keys, and all of
                    // them are removed.
                    foreach (string key in mTempBoundDeviceCache.Where(entry => entry.Value.UUID == deviceId).Select(entry => entry.Key).ToList())
                    {
                        mTempBoundDeviceCache.Remove(key);
                    }
                }
                return;
            }
            // The status becomes unbound before the commands run. The original is passed on so a
            // try-bind (TryBound) can be told from a full bind.
            BindStatus originalBindStatus = device.BindStatus;
            device.BindStatus = BindStatus.unbound;
            // The seat is returned before Unbind, so it comes back even when Unbind throws. The
            // device is already out of the list by then.
            mSeatProvider.ReturnSeat();
            mBindCommander.Unbind(device, originalBindStatus);
        }

        #endregion

        /// <summary>
        /// The bound device with the UUID
        /// </summary>
        /// <exception cref="ArgumentException">no device has the UUID</exception>
        private BoundDevice GetBound(Guid deviceId)
        {
            BoundDevice device = GetBoundDeviceByDeviceId(deviceId);
            if (device == null)
            {
                throw new ArgumentException("No bound device has the id " + deviceId, "deviceId");
            }
            return device;
        }
    }
}
