/*
 * Exposes usage figures that the collector keeps in its own fields, as read-only properties:
 * address-book entry counts split into private, public and LDAP dynamic, three lists of event
 * records split by severity, and success and failure values for email, fax, folder and workflow
 * jobs. Every property reads a field and computes nothing, so each reports what its field holds at
 * the moment it is read. Only the three event properties allocate, and each read returns a fresh
 * object array.
 */
namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using IXVEVO.Common.Types.DataDictionary;
    using IXVEVO.Dss.App.Mfp;
    using IXVEVO.Dss.App.ServerSettings;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Mfp.App.Services.AddressBook;
    using IXVEVO.Mfp.App.Services.Alerts;
    using IXVEVO.Mfp.App.Services.EventMonitoring.DataModel;
    using IXVEVO.Mfp.App.Services.EventMonitoring.Impl;
    using IXVEVO.Mfp.App.Services.EventPipeline;
    using IXVEVO.Mfp.App.Services.EventPipeline.CDMFAccounting;
    using IXVEVO.Mfp.App.Services.EventPipeline.ConditionalRouting.Promptdata;
    using IXVEVO.Mfp.Vertical.Send;
    using IXVEVO.Common.System.Data;
    using IXVEVO.Dss.App.DataHandler.Services.Local;
    using IXVEVO.Dss.Services.Roles;
    using IXVEVO.Mfp.App.Services.EventPipeline.Modifications;
    using IXVEVO.Common.System;

    /// <summary>
    /// Provide usage data which is in the database
    /// </summary>
    public class DataBaseCollector : IDataCollector
    {
        #region Constants
        public const string mCallingtype = "DataBaseCollector";
        #endregion Constants

        #region Member Variables

        /// <summary>
        /// Pairs of a data name and its collected value. DataMapper hands out this same list, not a
        /// copy, so a caller that edits it changes the collector's own map.
        /// </summary>
        private List<KeyValuePair<string, object>> mDataMapper;
        private UserAddressBook mUserAddressBook;
        private EmailFaxAddressBook mEmailFax;
        private Database mDatabase = null;
        /// <summary>
        /// Each event record is a six-string tuple. The info, warning and error lists share that
        /// shape, so the three event properties convert them the same way.
        /// </summary>
        private List<Tuple<string, string, string, string,string, string>> mInfoEventEntry;
        private List<Tuple<string, string, string, string, string, string>> mWarningEventEntry;
        private List<Tuple<string, string, string, string, string, string>> mErrorEventEntry;
        /// <summary>
        /// Address-book counts are returned unchanged and read as zero until something assigns
        /// them.
        /// </summary>
        private int mABM_PrivateCnt;
        private int mABM_PublicCnt;
        private int mABM_LDAPDynamicCnt;
        

        /// <summary>
        /// Job outcome values are strings, not ints, and are returned exactly as stored, including
        /// null.
        /// </summary>
        private string mEmailJobSuccess;
        private string mEmailJobFailed;
        private string mFaxJobSuccess;
        private string mFaxJobFailed;
        private string mFolderJobSuccess;
        private string mFolderJobFailed;
        private string mWorkFlowJobSuccess;
        private string mWorkFlowJobFailed;
        

        #endregion

        #region Properties

        /// <summary>
        /// Accesses the collection of data map, in which key describes data name and value for collected data
        /// </summary>
        public List<KeyValuePair<string, object>> DataMapper
        {
            get
            {
                return mDataMapper;
            }
        }
        
        public int ABM_PrivateCnt
        {
            get
            {
                return mABM_PrivateCnt;
            }
        }
        public int ABM_PublicCnt
        {
            get
            {
                return mABM_PublicCnt;
            }
        }
        public int ABM_LDAPDynamicCnt
        {
            get
            {
                return mABM_LDAPDynamicCnt;
            }
        }

        public object[] InfoEvents
        {
            get
            {
                // Enumerable.ToArray copies the tuples into a new object array on each read, so
                // callers get a snapshot that later list changes do not affect. The list must be
                // non-null here, or LINQ throws ArgumentNullException.
                return this.mInfoEventEntry.ToArray<object>();
            }
        }
        public object[] WarningEvents
        {
            get
            {
                // Same snapshot conversion as InfoEvents, applied to the warning list; ErrorEvents
                // does the same for errors.
                return this.mWarningEventEntry.ToArray<object>();
            }
        }

        public object[] ErrorEvents
        {
            get
            {
                return this.mErrorEventEntry.ToArray<object>();
            }
        }
        public string EmailJobSuccess
        {
            get
            {
                return this.mEmailJobSuccess;
            }
        }
        public string EmailJobFailed
        {
            get
            {
                return this.mEmailJobFailed;
            }
        }
        public string FaxJobSuccess
        {
            get
            {
                return this.mFaxJobSuccess;
            }
        }
        public string FaxJobFailed
        {
            get
            {
                return this.mFaxJobFailed;
            }
        }
        public string FolderJobSuccess
        {
            get
            {
                return this.mFolderJobSuccess;
            }
        }
        public string FolderJobFailed
        {
            get
            {
                return this.mFolderJobFailed;
            }
        }
        public string WorkFlowJobSuccess
        {
            get
            {
                return this.mWorkFlowJobSuccess;
            }
        }
        public string WorkFlowJobFailed
        {
            get
            {
                return this.mWorkFlowJobFailed;
            }
        }
        
        #endregion 
    }
}
