using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using log4net;

using IXVEVO.Platform.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Framework;
using IXVEVO.Common.Services;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Vertical.Admin;
using IXVEVO.Mfp.Vertical.AnalogFax;
using IXVEVO.Mfp.Vertical.Send.Core;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Vertical.Imaging;

namespace IXVEVO.Dss.App.LicenseManagement
{
    [UnmanagedComponent("IXVEVO.Dss.App.LicenseManagement.LicenseManager")]
    public class LicenseManager : ISeatProvider, IXVEVO.Common.System.Components.ISingleton
    {
        #region Constants

        /// <summary>
        /// The new license key format is 20 hex chars - 5 chunks of 4.
        /// For example 1234-5678-9ABC-DEF1-2345 
        /// TIMER_PERIOD is the number of milliseconds from midnight when
        /// the licensing thread is run (approximately). Right now the timer 
        /// is set to run at midnight every day.
        /// </summary>
        private const int TIMER_PERIOD = 1000 * 60 * 60 * 24;
        private const int CHUNK_SIZE = 4;
        private const int NUMBER_OF_CHUNKS = 5;
        private const string VALID_LICENSE_CHARS = "1234567890ABCDEFabcdef";

        //Enum LicenseType has CFGLIb types and also trial license types
        //We need keep sync with cfglib if new license are introduced 
        //Trial/free seat licences are implementation independent so are added after CFGLIB_NUMBER_OF_LICENSE_TYPES
        //CFGLIB_NUMBER_OF_LICENSE_TYPES is placeholder
        public enum LicenseType
        {
            CFGLIB_LICENSE_TYPE_UNKNOWN = -1,
            CFGLIB_LICENSE_TYPE_LEGACY = 0,
            CFGLIB_LICENSE_TYPE_MERCURY1,
            CFGLIB_LICENSE_TYPE_MERCURY2,
            CFGLIB_LICENSE_TYPE_MERCURY3,
            CFGLIB_LICENSE_TYPE_9200C,
            CFGLIB_NUMBER_OF_LICENSE_TYPES,
            CFGLIB_LICENSE_TYPE_MIGRATED_DEACTIVATED,
            LICENSE_TYPE_TRIAL,
            LICENSE_TYPE_TRIAL_EXPIRED,
            LICENSE_TYPE_FREE_SEAT

        }

        public enum SupportedLicenseFeatures
        {
            CFGLIB_SCAN_TO_EMAIL = 0,
            CFGLIB_SCAN_TO_FAX = 1,
            CFGLIB_SCAN_TO_SHARE = 2,
            CFGLIB_AUTHENICATION = 3,
            CFGLIB_SCAN_TO_CUSTOM_KEY = 4,
            CFGLIB_NETWORK_ADDRESSING = 5,
            CFGLIB_SECONDARY_EMAIL = 6,
            CFGLIB_NUMBER_OF_FEATURES = 7,//Number of features is the number of licenses
            CFGLIB_SCAN_TO_PRINTER = 8,
            CFGLIB_COPY_BIT = 31,
        }

        public enum TrialLicensePeriodStatus
        {
            Unknown = 0,
            Ongoing,
            Expired
        }

        #endregion

        #region Member variables

        private HPTrace mTraceLog;
        private static LocalizationProvider myLocalizationProvider;
        private int totalSeatsInSystem = 0;
        private int totalSeatsInUse = 0;
        private static Timer mTimer;
        private static bool mStarted = false;
        private DateTime BETA_CUTOFF_DATE = new DateTime();

        public int FEATURES_LICENSED = 0;

        //License types that are implementation independent
        public static string FREE_SEAT_LICENSE_KEY = "FREE";
        public static string TRIAL_SEAT_LICENSE_KEY = "TRIAL";
        private StringBuilder LICENSE_FILE_STRING = new StringBuilder();
        private string[] mPossibleFeatures;
        private static int m_cfglib_all_feature;
        private int[] mLicensedFeatures;
        private LicenseType[] mLicenseType;
        private int[] mNumberOfFeaturesLicensed;
        private ILicenseManagementData mLicenseManagementDataIntf;
        [DllImport("IXVEVO.Dss.App.LicenseManagement.FlexLmImpl.dll")]
        static extern IntPtr CreateCFlexImplClass();

        [DllImport("IXVEVO.Dss.App.LicenseManagement.FlexLmImpl.dll")]
        static extern void DisposeCFlexImplClass(IntPtr pFlexImplClassObject);

        [DllImport("IXVEVO.Dss.App.LicenseManagement.FlexLmImpl.dll")]
        static extern bool ValidateLicense(IntPtr pFlexImplClassObject, string sValue);

        [DllImport("IXVEVO.Dss.App.LicenseManagement.FlexLmImpl.dll")]
        static extern bool FormatAndValidateLicense(IntPtr pFlexImplClassObject, string feature, string licenseKey, string vendorString, string address);

        #endregion

        #region Properties

        public static LicenseManager Instance
        {
            get;
            private set;
        }

        public HPTrace TraceLog { get { return mTraceLog; } }
        public int TotalSeatsInSystem { get; set; }
        public int TotalSeatsInUse { get; set; }

        #endregion
    }

}
