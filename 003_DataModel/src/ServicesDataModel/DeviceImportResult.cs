/*
 * Holds one row of the device import summary: the error type, the network ID of the device, and a
 * description. LocalizedErrorType maps the error type to its localized text each time it is read.
 */
using System;
using IXVEVO.Dss.App.ConfigurationUtility.ConstantsAndTypes;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    public partial class DeviceImportResult
    {
        private ImportErrorTypes mErrorType;
        private String mNetworkID;
        private String mDescription;

        
        public ImportErrorTypes ErrorType
        {
            get { return mErrorType; }
            set { mErrorType = value; }
        }

        /// <summary>
        /// Computed on each read from the current error type, so it follows any later change to
        /// ErrorType.
        /// </summary>
        public String LocalizedErrorType => GetErrorTypeLocalized(mErrorType);

        public String NetworkID { get { return mNetworkID; } set { mNetworkID = value; } }
           
        public String Description { get { return mDescription; } set { mDescription = value; } }

        /// <summary>
        /// The localized text of an import error type.
        /// </summary>
        private static String GetErrorTypeLocalized(ImportErrorTypes errorType)
        {
            // Each known import error type returns its own localized string.
            switch (errorType)
            {
                case ImportErrorTypes.UnableToCommunicate:
                    return DeviceImportStrings.UnableToCommunicate;
                case ImportErrorTypes.DuplicateDeviceID:
                    return DeviceImportStrings.DuplicateDeviceID;
                case ImportErrorTypes.DssNotAllowed:
                    return DeviceImportStrings.DssNotAllowed;
                case ImportErrorTypes.Hijacked:
                    return DeviceImportStrings.Hijacked;
                case ImportErrorTypes.NotSupported:
                    return DeviceImportStrings.NotSupported;
                case ImportErrorTypes.InvalidCredentials:
                    return DeviceImportStrings.InvalidCredentials;
                // OutOfLicenses falls to this default, and so does any value not listed above.
                default:
                    return DeviceImportStrings.OutOfLicenses;
            }
        }

    }
}
