/*
 * Event data for a device hijack case, met when a device is configured from the UI or by import:
 * the device, a server name, administrator contact details, a location, and whether the device
 * could not communicate with the DSS. Values are fixed at construction; each property is get-only.
 */
using System;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// EventArgs class used to store information about when a device does the hijack situation when configured
    /// either by direct UI action or by import action.
    /// </summary>
    public class DeviceHijackEventArgs : EventArgs
    {
        /// <summary>
        /// Leaves each reference property null and DeviceUnableToCommunicateToDss false.
        /// </summary>
        public DeviceHijackEventArgs()
        {
        }

        /// <summary>
        /// Stores the arguments as given, without checks; null strings stay null.
        /// </summary>
        public DeviceHijackEventArgs(BoundDevice device, string server, string administrator, string emailAddr,
            string phoneNumber, string location, bool deviceUnableToCommunicateToDss)
        {
            mDevice = device;
            mServer = server;
            mAdministrator = administrator;
            mEmailAddr = emailAddr;
            mPhoneNumber = phoneNumber;
            mLocation = location;
            mDeviceUnableToCommunicateToDss = deviceUnableToCommunicateToDss;
        }

        /// <summary>
        /// The fields have no setters, so handlers cannot change what the raiser passed in.
        /// </summary>
        private BoundDevice mDevice;
        public BoundDevice Device
        {
            get { return mDevice; }
        }

        private string mServer;
        public string Server
        {
            get { return mServer; }
        }

        private string mAdministrator;
        public string Administrator
        {
            get { return mAdministrator; }
        }

        private string mEmailAddr;
        public string EmailAddr
        {
            get { return mEmailAddr; }
        }

        private string mPhoneNumber;
        public string PhoneNumber
        {
            get { return mPhoneNumber; }
        }

        private string mLocation;
        public string Location
        {
            get { return mLocation; }
        }

        private bool mDeviceUnableToCommunicateToDss;
        public bool DeviceUnableToCommunicateToDss
        {
            get { return mDeviceUnableToCommunicateToDss; }
        }
    }
}
