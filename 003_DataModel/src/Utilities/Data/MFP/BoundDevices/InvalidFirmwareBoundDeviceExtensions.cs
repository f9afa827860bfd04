#region Using Directives


#endregion

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// <see cref="InvalidFirmwareBoundDeviceExtensions"/> class provide
    /// extensions for the <see cref="BoundDevice"/> instance that handle checking
    /// for invalid firmware BiDi requests
    /// </summary>
    public static class InvalidFirmwareBoundDeviceExtensions
    {
        /// <summary>
        /// Default maximum supported firmware we'll allow support for.
        /// </summary>
        private const int defaultMaxSupportedFirmwareRevision = 2399999;

        /// <summary>
        /// The error logging enumeration.
        /// </summary>
        public enum ErrorEventId
        {
            /// <summary> General error. </summary>
            GeneralError = 0
        }
    }
}
