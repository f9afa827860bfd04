using System;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// EventArgs class used to store relevant when writing credentials when the
    /// credentials are wrong.
    /// </summary>
    public class DeviceAdminCredentialsInvalidEventArgs : EventArgs
    {
        #region local members

        private string mNetworkID;
        private BoundDevice mDevice;
        private bool mFirstTime;
        private SimpleAuthenticationSettings mAuthSettings;
        private bool mOKButtonPressed;

        /// <summary>
        /// Event for the device <paramref name="networkID"/> whose administrator credentials were refused.
        /// </summary>
        public DeviceAdminCredentialsInvalidEventArgs(string networkID, BoundDevice device)
        {
            // NetworkID and Device are fixed here. The other members are set by whoever raises or
            // handles the event.
            mNetworkID = networkID;
            mDevice = device;
        }

        #endregion

        #region Accessors
        public string NetworkID
        {
            get { return mNetworkID; }
        }

        public BoundDevice Device
        {
            get { return mDevice; }
        }

        /// <summary>
        /// Auto-property: it neither reads nor writes mFirstTime. AuthSettings is likewise separate
        /// from mAuthSettings.
        /// </summary>
        public bool FirstTime
        {
            get;
            set;
        }

        public SimpleAuthenticationSettings AuthSettings
        {
            get;
            set;
        }

        /// <summary>
        /// Backed by mOKButtonPressed, unlike the two auto-properties above.
        /// </summary>
        public bool OKButtonPressed
        {
            get { return mOKButtonPressed; }
            set {mOKButtonPressed = value; }
        }
        #endregion
    }
}
