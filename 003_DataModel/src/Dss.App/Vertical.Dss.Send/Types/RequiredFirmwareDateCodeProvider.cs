using IXVEVO.Common.System.Diagnostics;
using System;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Instance is created once, when the type is first initialized.
    /// </summary>
    public class RequiredFirmwareDateCodeProvider
    {
        private Dictionary<string, FirmwareRevisionRecord> mRequiredFirmwareInfo;
        /// <summary>
        /// Readonly and assigned nowhere here, so it holds DateTime.MinValue.
        /// </summary>
        private readonly DateTime InvaildDateTime;

        /// <summary>
        /// Singleton getter
        /// </summary>
        public static RequiredFirmwareDateCodeProvider Instance { get; } = new RequiredFirmwareDateCodeProvider();

        /// <summary>
        /// Error enumerations used to describe errors for RequiredFirmwareDateCodeProvider class
        /// </summary>
        public enum ErrorEventId
        {
            /// <summary>
            ///Default for no specific error
            /// </summary>
            GeneralError = 0,
        }
    }
}
