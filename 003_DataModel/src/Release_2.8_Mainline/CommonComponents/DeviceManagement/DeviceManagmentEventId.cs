namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Device management event ids.
    /// </summary>
    public enum DeviceManagmentEventId
    {
        /// <summary>
        /// Succeeded is 0, the default of an unset field.
        /// </summary>
        Succeeded = 0,
        DeviceReset = 1,
        DBConnectionStringUpdateFailure = 2,
        DuplicateDeviceId = 3,
    }
}
