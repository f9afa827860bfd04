using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{

    /// <summary>
    /// EventArgs class used to store information about a duplicate device ID found when a device is configured
    /// either by direct UI action or by import action.
    /// </summary>
    public class DuplicateDeviceIDEventArgs : EventArgs
    {
        #region local members

        private string mCurrentNetworkID;
        private string mDuplicateNetworkID;
        private bool mYesButtonPressed;
        private bool isDeviceImport;
        private bool mYesToAllButtonPressed;

        /// <summary>
        /// Event for the device <paramref name="currentNetworkID"/> that has the id of another device.
        /// </summary>
        public DuplicateDeviceIDEventArgs(string currentNetworkID)
        {
            // Only the current network id is fixed here. The other members are set afterwards.
            mCurrentNetworkID = currentNetworkID;
        }

        #endregion

        #region Accessors
        /// <summary>
        /// Auto-property, separate from mDuplicateNetworkID. YesToAllButtonPressed and
        /// IsDeviceImport are likewise not backed by mYesToAllButtonPressed or isDeviceImport.
        /// </summary>
        public string DuplicateNetworkID
        {
            get;
            set;
        }

        public bool YesToAllButtonPressed
        {
            get;
            set;
        }

        public string CurrentNetworkID
        {
            get
            {
                return mCurrentNetworkID;
            }
        }

        public bool IsDeviceImport
        {
            get;
            set;
        }

        /// <summary>
        /// Backed by mYesButtonPressed, unlike the other settable members.
        /// </summary>
        public bool YesButtonPressed
        {
            get
            {
                return mYesButtonPressed;
            }
            set
            {
                mYesButtonPressed = value;
            }
        }
        #endregion
    }
}
