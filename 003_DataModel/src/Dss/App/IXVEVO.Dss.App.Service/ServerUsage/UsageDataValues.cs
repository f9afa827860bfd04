using System;

namespace IXVEVO.Dss.App.ServerSettings
{
    public class UsageDataValues
    {
        #region Member Variables
        /// <summary>
        /// Operation counters are plain ints that start at 0. Nothing in this class checks their
        /// range or increments them.
        /// </summary>
        private int mBackupCounter;
        private int mRestoreCounter;
        private int mMergeCounter;
        private int mConfigUtilityCounter;
        private string mLastCollectedTime;
        private bool mSendUsageDataToHP;
        private string mProxyUrl;
        private int mProxyPort;
        private string mProxyUserName;
        private IXVEVO.Common.System.Security.PasswordString mProxyPassword;
        private string mADPProviderID;
        #endregion

        #region Informational

        #region Operations Counter
        public int BackupCounter
        {
            get { return mBackupCounter; }
            set { mBackupCounter = value; }
        }

        public int RestoreCounter
        {
            get { return mRestoreCounter; }
            set { mRestoreCounter = value; }
        }

        public int MergeCounter
        {
            get { return mMergeCounter; }
            set { mMergeCounter = value; }
        }

        public int ConfigUtilityCounter
        {
            get { return mConfigUtilityCounter; }
            set { mConfigUtilityCounter = value; }
        }
        #endregion

        #region Collected Time
        /// <summary>
        /// Kept as text; this class neither parses nor formats the time.
        /// </summary>
        public String LastCollectedTime
        {
            get { return mLastCollectedTime; }
            set { mLastCollectedTime = value; }
        }
        #endregion

        #endregion
        #region Usage data sharing

        #region SendUsageDataToHP
        /// <summary>
        /// The master flag deciding whether DSS will send usage data to IXVEVO
        /// </summary>
        [IXVEVO.Common.System.DataModel.DefaultValue(false)]
        public Boolean SendUsageDataToHP
        {
            // An unset field is false, the same as the declared default, so sharing stays off
            // until it is set explicitly.
            get { return mSendUsageDataToHP; }
            set { mSendUsageDataToHP = value; }
        }
        #endregion

        #region Proxy related

        #region ProxyUrl
        /// <summary>
        /// URL of the proxy server.
        /// valid only when SendUsageDataToHP is true
        /// </summary>
        public string ProxyUrl
        {
            get
            {
                return mProxyUrl;
            }
            set
            {
                mProxyUrl = value;
            }
        }
        #endregion
        #region ProxyPort
        /// <summary>
        /// Port number for the proxy server
        /// valid only when SendUsageDataToHP is true
        /// </summary>
        public int ProxyPort
        {
            // Reads 0 when never set. This setter accepts any int and does not check for a valid
            // port range.
            get
            {
                return mProxyPort;
            }
            set
            {
                mProxyPort = value;
            }
        }
        #endregion

        #region ProxyUserName
        /// <summary>
        /// User name used to connect to proxy server
        /// valid only when SendUsageDataToHP is true
        /// </summary>
        public string ProxyUserName
        {
            get
            {
                return mProxyUserName;
            }
            set
            {
                mProxyUserName = value;
            }
        }
        #endregion
        #region ProxyPassword
        /// <summary>
        /// Password used to connect to proxy server
        /// valid only when SendUsageDataToHP is true
        /// </summary>
        public IXVEVO.Common.System.Security.PasswordString ProxyPassword
        {
            get
            {
                return mProxyPassword;
            }
            set
            {
                mProxyPassword = value;
            }
        }
        #endregion
        #endregion

        #region ADPProviderID
        public string ADPProviderID
        {
            get
            {
                return mADPProviderID;
            }
            set
            {
                mADPProviderID = value;
            }
        }
        #endregion

        #endregion
    }
}
