#region Using references

#region Namespaces (System)

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.Authentication;

#endregion

#region Namespaces (Third Party or IXVEVO Shared)

using IXVEVO.Common.System;
using IXVEVO.Common.System.Canary;
using IXVEVO.Common.System.Caching;
using IXVEVO.Common.System.Collections;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Device;
using IXVEVO.Common.System.ExceptionHandling;
using IXVEVO.Common.System.Events;
using IXVEVO.Common.System.Misc;
using IXVEVO.Common.System.Text;
using IXVEVO.Common.System.Xml;
using IXVEVO.Common.System.Data;
using IXVEVO.Common.System.Security;
using IXVEVO.Common.System.Security.AES;
using IXVEVO.Common.Types;
using IXVEVO.Common.Types.Security;
using IXVEVO.Common.Types.Constants;
using IXVEVO.Common.Types.Configuration;
using IXVEVO.Common.Types.Interfaces;
using IXVEVO.Common.Types.Exceptions;
using IXVEVO.Common.Types.Log;
using IXVEVO.Common.Types.Events;
using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.Pja.AppFramework;
using IXVEVO.Mfp.Pja.AppFramework.Data;
using IXVEVO.Mfp.Pja.AppFramework.Configuration;
using IXVEVO.Mfp.Pja.AppFramework.ProductVertical.IFax;
using IXVEVO.Mfp.Pja.Framework;
using jdpa = IXVEVO.Mfp.App.SoapCommon.JetDirect;
using StaticCache = IXVEVO.Common.System.Caching.StaticCache;
using SystemTypes = System.Type;
using ThreadHelper = System.Threading.Thread;
using IXVEVO.Mfp.App.Web.Services.Framework.DataContract;
using IXVEVO.Common.System.Resource;
using System.Net.NetworkInformation;

#endregion

#region Namespaces (ourselves)

using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Common;
using IXVEVO.Dss.App.Service.Framework;
using IXVEVO.Dss.App.Service.Resource;
using IXVEVO.Dss.App.Types.Logger;
using IXVEVO.Dss.App.DeviceManagement.Common;

using IXVEVO.Dss.App.DeviceManagement.Communication.Configuration;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Configuration;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Controller;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Template;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Utility;
using IXVEVO.Dss.App.DeviceManagement.Communication.Security.Resource;
using IXVEVO.Dss.App.DeviceManagement.Communication.Transport;
using IXVEVO.Dss.App.Service.Communication;
using IXVEVO.Dss.App.Service.Framework.DataAccess;
using IXVEVO.Dss.App.Service.Proxies;
using IXVEVO.Dss.App.Service.Proxies.Addressing;
using IXVEVO.Dss.App.Service.Proxies.SystemConfiguration;
using IXVEVO.Dss.App.Service.Proxies.Security;
using IXVEVO.Mfp.App.Web.Services.Framework.DataContract.Addressing;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Api;

using IXVEVO.Dss.App.WebService.Db.SqlDal;

using ApiInterface = IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Api;
using Data = IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using DispatcherInterface = IXVEVO.Dss.App.Service.Proxies.DeviceDispatcher;
using IXVEVO.Dss.App.Service.Framework.DataAccess.Client;
using Addressing = IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using AsyncExec = IXVEVO.Mfp.App.Web.Services.Framework.Async;
using IXVEVO.Mfp.App.Web.Services.Framework;

using System.Security.Cryptography;
using System.Threading;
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
        public const string CONFIGURATION_FILENAME = "IXVEVO.Dss.App.Service.Config.xml";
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
    }
}
