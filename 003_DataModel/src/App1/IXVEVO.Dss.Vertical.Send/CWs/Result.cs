namespace IXVEVO.Dss.App.Web.Services
{
    #region Enums
    /// <summary>
    /// Enumeration of possible Add Device results
    /// </summary>
    internal enum Result { InvalidDeviceCredentialsException, OXPDeviceConfigException, DeviceNotSupportedException, 
        /// <summary>
        /// Success is not the first member, so default(Result) is
        /// InvalidDeviceCredentialsException, value 0.
        /// </summary>
        UnableToCommunicateWithDeviceException, AddDeviceCancelled, Others, InvalidParameterException, Success,DuplicateDeviceId,
        DeviceUnableToCommunicateDss};

    /// <summary>
    /// TestHook is public while Result is internal; default(TestHook) is AddDeviceCancelled.
    /// </summary>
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
