using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Defines the event arguments for the event that shows the CustomMesssageBox in the Device Import Window
    /// </summary>
    public class CustomMessageBoxDeviceImportArgs:EventArgs
    {
        #region Local data

        private DeviceImportResult mDeviceImportResult;
        /// <summary>
        /// Auto-property; its value is kept apart from the mDeviceImportResult field.
        /// </summary>
        public DeviceImportResult DeviceImportResult { get; set;}

        #endregion Local Data
    }
}
