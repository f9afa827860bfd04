namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Names of the constraints of the device's constraint engine that the Configuration Utility's bindings check
    /// entries against (a constraint is named by its own name).
    /// </summary>
    public static class Constraints
    {
        /// <summary>
        /// The combinations of fax send methods a device supports.
        /// </summary>
        public const string SUPPORTED_FAX_SEND_METHOD_COMBINATION = "SUPPORTED_FAX_SEND_METHOD_COMBINATION";

        /// <summary>
        /// The event log severities a device supports.
        /// </summary>
        public const string SUPPORTED_EVENT_LOG_SEVERITIES = "SUPPORTED_EVENT_LOG_SEVERITIES";

        /// <summary>
        /// The fax header locations a device supports.
        /// </summary>
        public const string SUPPORTED_FAX_HEADER_LOCATION = "SUPPORTED_FAX_HEADER_LOCATION";
    }
}
