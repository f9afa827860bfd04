/*
 * One row of a device's DSS job log as the log view shows it. It has plain get/set properties,
 * filled by DssDeviceLogDataModel from the job log data the service returns.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using IXVEVO.Mfp.Pja.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log
{
    public class DssJobLogEntry
    {
        #region private Data

        /// <summary>
        /// DssDeviceLogDataModel.GetLog does not copy this, so rows it builds keep the default
        /// value.
        /// </summary>
        private DSSLogType mLogType;
        private JobSourceType mJobSource;
        private UInt32 mModificationNumber;

        private String mDeviceName;
        private String mUserName;
        private Int64 mSequenceNumber;
        /// <summary>
        /// Kept as text: GetLog formats the service time stamp with the "G" pattern before storing
        /// it.
        /// </summary>
        private String mTimeStamp;
        private CompletionStateType mCompletionState;
        private String mJobType;

        /// <summary>
        /// The extra key-value pairs of the log entry; GetLog stores the service's list as given.
        /// </summary>
        private List<KeyValuePairData> mPayload;
        


        #endregion

        #region Public Properties
        public DSSLogType LogType
        {
            get { return mLogType; } set { mLogType = value; }
        }

        public JobSourceType JobSource
        {
            get { return mJobSource; } set { mJobSource = value; }
        }

        public UInt32 ModificationNumber
        {
            get { return mModificationNumber; } set { mModificationNumber = value; }
        }

        public String DeviceName
        {
            get { return mDeviceName; } set { mDeviceName = value; }
            
        }

        public String UserName
        {
            get { return mUserName; } set { mUserName = value; }
            
        }

        public Int64 SequenceNumber
        {
            get { return mSequenceNumber; } set { mSequenceNumber = value; }
        }

        public String TimeStamp
        {
            get { return mTimeStamp; } set { mTimeStamp = value; }
            
        }

        public CompletionStateType CompletionState
        {
            get { return mCompletionState; } set { mCompletionState = value; }
        }

        public String JobType
        {
            get { return mJobType; } set { mJobType = value; }
            
        }

        public List<KeyValuePairData> Payload { get { return mPayload; } set { mPayload = value; } }


        #endregion
    }
}
