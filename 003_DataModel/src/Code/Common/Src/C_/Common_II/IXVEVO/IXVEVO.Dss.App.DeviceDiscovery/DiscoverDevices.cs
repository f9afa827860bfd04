#region Using references

#region Namespaces (System)

using System.Collections.Generic; // Required because we are using a List.
using System.Xml.Serialization;

#endregion

#region Namespaces (Third Party or IXVEVO Shared)

using IXVEVO.Mfp.Pja.AppFramework.Configuration;
using IXVEVO.Common.Types;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Misc;
using IXVEVO.Common.Types.Constants;
using IXVEVO.Common.Types.Exceptions;
using IXVEVO.Common.Types.Configuration;
using IXVEVO.Common.Types.Device;
using IXVEVO.Common.Types.Device.EWSFramework;
using IXVEVO.Common.Types.Device.Configuration;
using IXVEVO.Common.Types.Collections;
using IXVEVO.Common.Types.Interfaces;
using IXVEVO.Common.Types.Events;
using IXVEVO.Common.System;
using StaticCache = IXVEVO.Common.System.Caching.StaticCache;
using SystemCache = IXVEVO.Common.System.Caching;
using IXVEVO.Common.Types.Device.Icm;
using AsyncExec = IXVEVO.Mfp.App.Web.Services.Framework.Async;
using jdpa = IXVEVO.Mfp.App.SoapCommon.JetDirect;
using IXVEVO.Common.System.Xml;
using IXVEVO.Dss.App.Client;

#endregion

#region Namespaces (ourselves)
using AppCommon = IXVEVO.Dss.App.Common;
using IXVEVO.Dss.App.Service.Framework;
using IXVEVO.Dss.App.Config;
using UPSWatcher = IXVEVO.Dss.App.Config.Watcher;
using IXVEVO.Dss.App.Service.Resource;
using IXVEVO.Dss.App.DeviceManagement;
using IXVEVO.Dss.App.DeviceManagement.Communication.Configuration;
using IXVEVO.Dss.App.DeviceManagement.Common;
using IXVEVO.Dss.App.MoabManagement;
using IXVEVO.Dss.App.Service.Communication;
using IXVEVO.Dss.App.Service.Proxies;
using DeviceManager = IXVEVO.Dss.App.DeviceManagement.DeviceManager;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client.Util;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;
using IXVEVO.Dss.App.DeviceDiscovery.Device;
using IXVEVO.Dss.App.DeviceDiscovery.Communication;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Utility;
using Config = IXVEVO.Dss.App.DeviceDiscovery.Config;

using UpgradeState = IXVEVO.Dss.App.Types.MoabTypes.UpgradeState;
using IXVEVO.Dss.App.Types.Resource;
using IXVEVO.Dss.App.Service.Proxies.Types;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client.Model;
#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceDiscovery
{
    /// <summary>
    /// Discover Devices provides functionality to from 
    /// Network Node collection to discover the Devices
    /// </summary>
    public class DiscoverDevices
    {
        /// <summary>
        /// DiscoverDevice Instance
        /// </summary>
        public static DiscoverDevices Instance
        {
            get;
            private set; 
        }
    }
}
