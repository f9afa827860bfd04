/*
 * Holds the server-configuration side of the usage report: licence seat counts, fax and LAN fax
 * settings, SMTP, authentication and SQL options, addressing and LDAP replication choices, bound
 * devices, templates, and many workflow, predefined-job and built-in prompt counters. Most
 * properties return a field unchanged or through int.ToString. A few derive their results:
 * TotalSeatCount weighs licence counts by seats per licence, RemainingSeatCount parses that text
 * back and subtracts the bound-device count, and the list-backed properties copy their lists into
 * new arrays. DSSVersion reads the shared GeneralSettings instance rather than a field.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Mfp.Vertical.Send;
using IXVEVO.Mfp.Vertical.Send.Dsco;
using IXVEVO.Mfp.Vertical.Send.FtpServices;
using IXVEVO.Mfp.Vertical.Send.ScanToDirect;
using IXVEVO.Mfp.Vertical.Imaging;
using IXVEVO.Mfp.App.Services.EventPipeline;
using IXVEVO.Dss.App.LicenseManagement;
using IXVEVO.Dss.App.Exceptions;
using IXVEVO.Dss.App.DataHandler.DataCleanUp;
using IXVEVO.Mfp.Pja.Bundled;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Services.AddressBook;
using IXVEVO.Mfp.App.Services.EventPipeline.Modifications;
using IXVEVO.Mfp.App.Services.Alerts;
using IXVEVO.Dss.Security.Cryptographic;
using IXVEVO.Common.System.Configuration.ConfigElement;
using IXVEVO.Common.Types;
using IXVEVO.Dss.App.DataHandler.Services;
using IXVEVO.Common.System.Net.Mail;
using IXVEVO.Common.System;

namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    /// <summary>
    /// Provide usage data collected from DSS, which is retrieved
    /// from serverusage.bin file
    /// </summary>
   public class DataContractCollector : IDataCollector 
    {
        #region Constants
       /// <summary>
       /// "mail" and "rfc822Mailbox" are the standard LDAP attribute names for a directory entry's
       /// email address.
       /// </summary>
       private const string activeDirectoryEmailAttribute = "mail";
                        private const string exchangeEmailAttribute        = "rfc822Mailbox";
                        private const string quicksearch = "QuickSearch";
                        private const string detailedsearch = "DetailedSearch";
                        /// <summary>
                        /// Because it is public, other code can read the collector's name as
                        /// DataContractCollector.mCallingtype without an instance.
                        /// </summary>
                        public const string mCallingtype = "DataContractCollector";
                        #endregion
 
        #region Member Variables
                       
        private Usage mUsage;

        private XmlDocument usageXML; 
        /// <summary>
        /// Name-and-value pairs of collected data. DataMapper returns this list itself, so edits
        /// made by a caller change it.
        /// </summary>
        private List<KeyValuePair<string,object>> mdataMapper;
        /// <summary>
        /// Licence data source. When it is null, DSS_InstanceID reports null instead of throwing.
        /// </summary>
        private ILicenseManagementData mLicenseManagementDataIntf;
        /// <summary>
        /// Number of licences of each size. TotalSeatCount multiplies these by 1, 5, 10, 50 and 250
        /// seats respectively.
        /// </summary>
        private int mLicenseType1Cnt;
        private int mLicenseType5Cnt;
        private int mLicenseType10Cnt;
        private int mLicenseType50Cnt;
        private int mLicenseType250Cnt;
        /// <summary>
        /// LicenseGroups copies this list on every read, so it must be non-null by then.
        /// </summary>
        private List<LicenseGroups> mLicenceGrp;
        /// <summary>
        /// A read-only view of job ticket catalog items, so no entries can be added or removed
        /// through this field.
        /// </summary>
        private ReadOnlyCollection<IJobTicketCatalogItem> predefinedJobs;

        private List<int> mformlist;


        private int mdepth;

        /// <summary>
        /// SMTP server records. SmtpServerUsage returns them as a new array, so this list must be
        /// set before that property is read.
        /// </summary>
        private List<SmtpServerUsage> mSmtpServerusage;

        #region DSS_Service_SMTPServerNotification
        private bool mNotificationEnabled;
        #endregion

        #region DSS_Service_SMTPServerSecurity

        private string mAuthenticationMethod;
        /// <summary>
        /// SSL setting for SMTP authentication, kept and returned as the EnableDisable enum rather
        /// than as text.
        /// </summary>
        private EnableDisable mAuthenticationSSL;

        #endregion

        #region Fax

        #region FaxMethod
        private faxFaxmethod mFaxMethod;
        #endregion


        #region LanFax
        // Backing variables
        private FaxVendorProductName mLanFaxVendorProdName;
        /// <summary>
        /// Each LAN fax setting is exposed one-to-one by a getter in the LanFax region; the speed
        /// is exposed as LaxFaxTransmissionSpeed, spelled as the field is.
        /// </summary>
        private FaxFileFormat mLanFaxFileFormat;
        private EnableDisable mLanFaxNotificationEnabled;
        private bool mLanFaxLocalPathConfigured;
        private bool mLanFaxErrorCorrectionModeAvailable;
        private LanFaxTransmissionSpeed mLaxFaxTransmissionSpeed;
        private bool mLanFaxCoverPageAvailable;
        #endregion        
        #endregion
        #region Service_Authentication

        /// <summary>
        /// Authentication and SQL settings, each returned unchanged by a property in the
        /// DSS_Services_Authentication region.
        /// </summary>
        private UserAccountAuthorizationType mSecurityAccountAuthroization;
        private bool msqlencryption;
        private SslValidationType mValidateSslCertficate;
        private bool mValidateBoundDevices;
        private bool mLocalDB;
        private sqlAuthMode mSqlAuthMode;
        /// <summary>
        /// This list's Count is the number of used seats in RemainingSeatCount, which treats null
        /// as zero. BoundDevices copies the list to an array and so needs it non-null.
        /// </summary>
        private List<device> mBoundDevice;
        private List<template> mTemplates;

        #endregion
        #region Addressing
        /// <summary>
        /// The addressing flags use the EnableDisable enum, while the search method is free text
        /// returned as stored.
        /// </summary>
        private EnableDisable mAddressingPersonalContactEnabled;
        private EnableDisable mAddressingLDAPReplicationEnabled;
        private string mAddressingSearchMethod;
        #endregion

        #region LDAP
        private string mLDAPReplicationAuthtype;
        private EnableDisable mLDAPReplicationSSL;
        private string mLDAPReplicationSearchAttribute;
        /// <summary>
        /// Stored as the nested TimeFrequency enum. Its default value, 0, is Never, so an unset
        /// schedule reports "Never".
        /// </summary>
        private DataContractCollector.TimeFrequency mLDAPReplicationSyncSchedule;
        #endregion

        /// <summary>
        /// Workflow compatibility and two-server authentication flags, returned as stored.
        /// </summary>
        private bool mWorkflowBCSwitch;
        private bool mTwoServerAuthenticationEnabled;

        #region Schedule
        private DayOfWeek[] daysOfWeek;
        #endregion

        #region Counters
        /// <summary>
        /// PredefinedJobsCnt is exposed as an int; every other counter here is exposed as its
        /// decimal string.
        /// </summary>
        private int mPredefinedJobsCnt;
        private int mPredefinedJobs_DestinationsCnt;
        private int mPredefinedJobs_PersonalSharedDestCnt;
        private int mPredefinedJobs_LocalDestCnt;
        private int mWorkFlow_GroupsCnt;
        private int mWorkFlow_MenuCnt;
        private int mWorkFlow_FormCnt;
        private int mWorkflow_Destination_FTPCnt;
        private int mWorkflow_Destination_FolderCnt;
        private int mWorkflow_Destination_SharePointCnt;
        private int mWorkflow_Destination_PrinterCnt;
        private int mWorkflow_MetadataFileType_FNACnt;
        private int mWorkflow_MetadataFileType_HPSCnt;
        private int mWorkflow_MetadataFileType_XMLCnt;
        private int mWorkflow_Prompts_UserdefinedCnt;
        private int mWorkflow_Depth;
        private int mConfigurationUtilityCnt;
        private int mBackupCnt;
        private int mRestoreCnt;
        private int mMergeCnt;
        private int mBuiltInPromptScanDateCnt;
        private int mBuiltInPromptDocumentIdCnt;
        private int mBuiltInPromptDomainUserNameCnt;
        private int mBuiltInPromptDssHostNameCnt;
        private int mBuiltInPromptEmailCnt;
        private int mBuiltInPromptFileNameCnt;
        private int mBuiltInPromptFilePathCnt;
        private int mBuiltInPromptFormNameCnt;
        private int mBuiltInPromptFormPathCnt;
        private int mBuiltInPromptFtpServerCnt;
        private int mBuiltInPromptLdapUserNameCnt;
        private int mBuiltInPromptMfpNameCnt;
        private int mBuiltInPromptDomainCnt;
        private int mBuiltInPromptUserNameCnt;
        private int mBuiltInPromptPagesCnt;
        private int mBuiltInPromptScanTimeCnt;
        private int mBuiltInPromptOCRCnt;
        #endregion
        

        #endregion

        #region Properties

        /// <summary>
        /// Accesses the collection of data map, in which key describes data name and value for collected data
        /// </summary>
        public List<KeyValuePair<string,object>> DataMapper
        {            get            {                return mdataMapper;            }        }

        public int PredefinedJobsCnt
        {
            get
            {
                return mPredefinedJobsCnt;
            }
        }

        
        public string PredefinedJobs_DestinationsCnt
        {
            get
            {
                // Each counter converts its int field with int.ToString at every read, so the text
                // always matches the field's current value; for example, 12 reads as "12".
                return mPredefinedJobs_DestinationsCnt.ToString();
            }
        }
        
        public string PredefinedJobs_PersonalSharedDestCnt
        {
            get
            {
                return mPredefinedJobs_PersonalSharedDestCnt.ToString();
            }
        }
        
        public string PredefinedJobs_LocalDestCnt
        {
            get
            {
                return mPredefinedJobs_LocalDestCnt.ToString();
            }
        }
        
        public string WorkFlow_GroupsCnt
        {
            get
            {
                return mWorkFlow_GroupsCnt.ToString();
            }
        }
        
        public string WorkFlow_MenuCnt
        {
            get
            {
                return mWorkFlow_MenuCnt.ToString();
            }
        }
        
        public string WorkFlow_FormCnt
        {
            get
            {
                return mWorkFlow_FormCnt.ToString();
            }
        }
        
        public string Workflow_Destination_FTPCnt
        {
            get
            {
                return mWorkflow_Destination_FTPCnt.ToString();
            }
        }
        
        public string Workflow_Destination_FolderCnt
        {
            get
            {
                return mWorkflow_Destination_FolderCnt.ToString();
            }
        }
        
        public string Workflow_Destination_SharePointCnt
        {
            get
            {
                return mWorkflow_Destination_SharePointCnt.ToString();
            }
        }
        
        public string Workflow_Destination_PrinterCnt
        {
            get
            {
                return mWorkflow_Destination_PrinterCnt.ToString();
            }
        }
        
        public string Workflow_MetadataFileType_FNACnt
        {
            get
            {
                return mWorkflow_MetadataFileType_FNACnt.ToString();
            }
        }
        
        public string Workflow_MetadataFileType_HPSCnt
        {
            get
            {
                return mWorkflow_MetadataFileType_HPSCnt.ToString();
            }
        }
        
        public string Workflow_MetadataFileType_XMLCnt
        {
            get
            {
                return mWorkflow_MetadataFileType_XMLCnt.ToString();
            }
        }
        
        public string Workflow_Prompts_UserdefinedCnt
        {
            get
            {
                return mWorkflow_Prompts_UserdefinedCnt.ToString();
            }
        }
        
        public string Workflow_Depth
        {
            get
            {
                return mWorkflow_Depth.ToString();
            }
        }
        
        public string ConfigurationUtilityCnt
        {
            get
            {
                return mConfigurationUtilityCnt.ToString();
            }
        }
        
        public string BackupCnt
        {
            get
            {
                return mBackupCnt.ToString();
            }
        }
        
        public string RestoreCnt
        {
            get
            {
                return mRestoreCnt.ToString();
            }
        }
        
        public string MergeCnt
        {
            get
            {
                return mMergeCnt.ToString();
            }
        }
        
        public string BuiltInPromptScanDateCnt
        {
            get
            {
                return mBuiltInPromptScanDateCnt.ToString();
            }
        }
        
        public string BuiltInPromptDocumentIdCnt
        {
            get
            {
                return mBuiltInPromptDocumentIdCnt.ToString();
            }
        }
        
        public string BuiltInPromptDomainUserNameCnt
        {
            get
            {
                return mBuiltInPromptDomainUserNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptDssHostNameCnt
        {
            get
            {
                return mBuiltInPromptDssHostNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptEmailCnt
        {
            get
            {
                return mBuiltInPromptEmailCnt.ToString();
            }
        }
        
        public string BuiltInPromptFileNameCnt
        {
            get
            {
                return mBuiltInPromptFileNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptFilePathCnt
        {
            get
            {
                return mBuiltInPromptFilePathCnt.ToString();
            }
        }
        
        public string BuiltInPromptFormNameCnt
        {
            get
            {
                return mBuiltInPromptFormNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptFormPathCnt
        {
            get
            {
                return mBuiltInPromptFormPathCnt.ToString();
            }
        }
        
        public string BuiltInPromptFtpServerCnt
        {
            get
            {
                return mBuiltInPromptFtpServerCnt.ToString();
            }
        }
        
        public string BuiltInPromptLdapUserNameCnt
        {
            get
            {
                return mBuiltInPromptLdapUserNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptMfpNameCnt
        {
            get
            {
                return mBuiltInPromptMfpNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptDomainCnt
        {
            get
            {
                return mBuiltInPromptDomainCnt.ToString();
            }
        }
        
        public string BuiltInPromptUserNameCnt
        {
            get
            {
                return mBuiltInPromptUserNameCnt.ToString();
            }
        }
        
        public string BuiltInPromptPagesCnt
        {
            get
            {
                return mBuiltInPromptPagesCnt.ToString();
            }
        }
        
        public string BuiltInPromptScanTimeCnt
        {
            get
            {
                return mBuiltInPromptScanTimeCnt.ToString();
            }
        }
        
        public string BuiltInPromptOCRCnt
        {
            get
            {
                return mBuiltInPromptOCRCnt.ToString();
            }
        }

        // NLV Usage Data
        public SmtpServerUsage[] SmtpServerUsage
        {
            get
            {
                // List.ToArray builds a new array on each read, so callers cannot change the
                // stored list through it. A null list throws NullReferenceException.
                return mSmtpServerusage.ToArray();
            }
        }

        /// <summary>
        /// Returns mNotificationEnabled, the SMTP notification flag, under the name
        /// CriticalErrorNotification.
        /// </summary>
        public bool CriticalErrorNotification
        {
            get
            {
                return this.mNotificationEnabled;
            }
        }
        // NLV Usage Data

        #region Product and License

        public string DSSVersion
        {
            get
            {
                // Not backed by a collector field: it goes through the GeneralSettings.Instance
                // getter, which takes a lock, and returns whatever DssVersion was last set there,
                // or null if it was never set.
                return GeneralSettings.Instance.DssVersion;
            }
        }

        public string DSS_InstanceID
        {
            get
            {
                // With no licence data, the instance ID is null rather than an exception.
                return (mLicenseManagementDataIntf == null) ? null : mLicenseManagementDataIntf.InstanceId;
            }
        }

        public string TotalSeatCount
        {
            get
            {
                // Seats are weighted by licence size. For example, 3 one-seat, 2 five-seat and 1
                // fifty-seat licences give 3 + 10 + 50 = 63. This is plain int arithmetic, so
                // extremely large counts would wrap around unless run in a checked context.
                int total = mLicenseType1Cnt + (5 * mLicenseType5Cnt) + (10 * mLicenseType10Cnt)
                    + (50 * mLicenseType50Cnt) + (250 * mLicenseType250Cnt);
                return total.ToString();
            }
        }

        public string RemainingSeatCount
        {
            get
            {
                // Used seats equal the number of bound devices; a missing list counts as zero.
                int used = (mBoundDevice == null) ? 0 : mBoundDevice.Count;
                // Parses the TotalSeatCount text back to an int. For example, 63 seats and 5 bound
                // devices give "58". The result is not clamped, so 63 seats and 65 bound devices
                // give "-2".
                return (int.Parse(TotalSeatCount) - used).ToString();
            }
        }

        public LicenseGroups[] LicenseGroups
        {
            get
            {
                // A fresh copy on each read; mLicenceGrp must be non-null.
                return mLicenceGrp.ToArray();
            }
        }

        #endregion

        #region Fax 

        #region FaxMethod
        public faxFaxmethod FaxMethod
        {
            get
            {
                return this.mFaxMethod;
            }
        }
        #endregion

        #region LanFax
        /// <summary>
        /// The LAN fax getters perform no checks; each returns its backing field as it is.
        /// </summary>
        public FaxVendorProductName LanFaxVendorProdName
        {
            get
            {
                return this.mLanFaxVendorProdName;
            }
        }
        public FaxFileFormat LanFaxFileFormat
        {
            get
            {
                return this.mLanFaxFileFormat;
            }
        }
        public EnableDisable LanFaxNotificationEnabled
        {
            get
            {
                return this.mLanFaxNotificationEnabled;
            }
        }
        public bool LanFaxLocalPathConfigured
        {
            get
            {
                return this.mLanFaxLocalPathConfigured;
            }
        }
        public bool LanFaxErrorCorrectionModeAvailable
        {
            get
            {
                return this.mLanFaxErrorCorrectionModeAvailable;
            }
        }
        public LanFaxTransmissionSpeed LaxFaxTransmissionSpeed
        {
            get
            {
                return this.mLaxFaxTransmissionSpeed;
            }
        }

        public bool LanFaxCoverPageAvailable
        {
            get
            {
                return this.mLanFaxCoverPageAvailable;
            }
        }
        #endregion
        #endregion

        #region NLV

        #region DSS_Service_SMTPServerSecurity
        public string AuthenticationMethod
        {
            get
            {
                return mAuthenticationMethod;
            }
        }

        public EnableDisable AuthenticationSSL
        {
            get
            {
                return mAuthenticationSSL;
            }
        }
        #endregion

        #region DSS_Services_Authentication

        public UserAccountAuthorizationType SecurityAccountAuthroization
        {
            get
            {
                return this.mSecurityAccountAuthroization;
            }
        }

        public bool SqlEncryption
        {
            get
            {
                return msqlencryption;
            }
        }

        public SslValidationType ValidateSslCertficate
        {
            get
            {
                return mValidateSslCertficate;
            }
        }

        public bool ValidateBoundDevices
        {
            get
            {
                return mValidateBoundDevices;
            }
        }

        public bool LocalDb
        {
            get
            {
                return mLocalDB;
            }
        }

        public sqlAuthMode SqlAuthMode
        {
            get
            {
                return this.mSqlAuthMode;
                 
            }
        }

        public device[] BoundDevices
        {
            get
            {
                // A new array on each read. Unlike in RemainingSeatCount, the list must be
                // non-null here.
                return mBoundDevice.ToArray();
            }
        }

        public template[] Templates
        {
            get
            {
                // Copies mTemplates the same way as BoundDevices, and likewise needs it non-null.
                return mTemplates.ToArray();
            }
        }

        #endregion

        #region Addressing

        public EnableDisable AddressingPersonalContactEnabled
        {
            get
            {
                return mAddressingPersonalContactEnabled;
            }
        }

        public EnableDisable AddressingLDAPReplicationEnabled
        {
            get
            {
                return mAddressingLDAPReplicationEnabled;
            }
        }

        public string AddressingSearchMethod
        {
            get
            {
                return mAddressingSearchMethod;
            }
        }

        #endregion

        #endregion

        #region LDAP Replication

        public string LDAPReplicationAuthtype
        {
            // The LDAP replication settings are returned as stored; null strings stay null.
            get { return mLDAPReplicationAuthtype; }
        }
        
        public EnableDisable LDAPReplicationSSL
        {
            get { return mLDAPReplicationSSL; }
        }

        public string LDAPReplicationSearchAttribute
        {
            get { return mLDAPReplicationSearchAttribute; }
        }
        
        public string LDAPReplicationSyncSchedule
        {
            get {
                // Enum.ToString yields the member name, so a stored 2 gives "Weekly". A value
                // outside 0 to 3 comes back as its digits, for example "7".
                return mLDAPReplicationSyncSchedule.ToString();
            }
        }

        public bool WorkflowBCSwitch
        {
            get { return mWorkflowBCSwitch; }
        }

        public bool TwoServerAuthenticationEnabled
        {
            get { return mTwoServerAuthenticationEnabled; }
        }


        /// <summary>
        /// Frequency of LDAP replication sync, stored in mLDAPReplicationSyncSchedule. The explicit
        /// values 0 to 3 fix the number behind each name.
        /// </summary>
        public enum TimeFrequency
        {
            Never = 0,
            Daily = 1,
            Weekly = 2,
            Monthly = 3
        }
        #endregion

        #endregion
    }
}
