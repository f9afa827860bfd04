/*
 * Contract for the bound devices. It gives the lists of bound devices and device templates, and
 * lookups by device Guid or by network id with device credentials, optionally with network card
 * details or an async execution context. It can also update a device's bind status, set its
 * credentials, reclaim it (also after a restore), and add or remove a device.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Async;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Manages the bound devices.
    /// </summary>
    public interface IDeviceManager
    {
        List<BoundDevice> BoundDevices { get; }

        List<BoundDevice> DeviceTemplates { get; }

        BoundDevice GetBoundDeviceByDeviceId(Guid deviceId);

        BoundDevice GetBoundDeviceByNetworkId(string deviceNetworkId, ISimpleCredential deviceCredentials);

        BoundDevice GetAdaptedBoundDeviceByNetworkId(string deviceNetworkId, INetworkInterfaceCard networkInterfaceCardInfo, ISimpleCredential deviceCredentials);

        BoundDevice GetBoundDeviceByNetworkId(string deviceNetworkId, ISimpleCredential deviceCredentials, AsyncFunctionExecutionContext context);

        BoundDevice UpdateDeviceBindStatus(Guid deviceId);

        BoundDevice SetDeviceCredentials(Guid deviceId, ISimpleCredential credentials);

        BoundDevice ReclaimDevice(Guid deviceId);

        BoundDevice ReclaimDeviceAfterRestore(Guid deviceId);

        void AddBoundDevice(BoundDevice boundDevice);

        void RemoveBoundDevice(Guid deviceId);
    }
}
