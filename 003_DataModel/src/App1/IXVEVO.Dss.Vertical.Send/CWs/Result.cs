using IXVEVO.DSS.Proxy.CustomTransaction;
using IXVEVO.DSS.Proxy.DSSDataProvider;
using IXVEVO.DSS.Proxy.DSSFacade;
using IXVEVO.DSS.Proxy.Exceptions;
using IXVEVO.DSS.Proxy.SDSService;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Device;
using IXVEVO.Mfp.Types;
using IXVEVO.Platform.Service.DataProvider.Complex;

namespace IXVEVO.Dss.App.Web.Services
{
    #region Enums
    /// <summary>
    /// Enumeration of possible Add Device results
    /// </summary>
    internal enum Result { InvalidDeviceCredentialsException, OXPDeviceConfigException, DeviceNotSupportedException, 
        UnableToCommunicateWithDeviceException, AddDeviceCancelled, Others, InvalidParameterException, Success,DuplicateDeviceId,
        DeviceUnableToCommunicateDss};

    public enum TestHook { AddDeviceCancelled, Others, Success, None, 
        /// <summary>
        /// Workitem for adding a device begin
        /// </summary>
        Begin, 
        /// <summary>
        /// Workitem for adding a device complete
        /// </summary>
        AddDeviceWorkComplete, 
        /// <summary>
        /// Workitem for adding a device failed
        /// </summary>
        Failed };
    #endregion
    
}
