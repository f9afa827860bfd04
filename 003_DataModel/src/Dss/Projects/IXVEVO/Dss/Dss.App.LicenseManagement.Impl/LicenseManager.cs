using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;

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
        /// <summary>
        /// 4 chars times 5 chunks is 20 key chars; with the 4 dashes a formatted key is 24 chars
        /// long.
        /// </summary>
        private const int NUMBER_OF_CHUNKS = 5;
        /// <summary>
        /// Lower-case letters pass this check, but ValidateAndSaveLicenseKey upper-cases the key
        /// before formatting it.
        /// </summary>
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
            /// <summary>
            /// Counting from LEGACY = 0 this is 5, and the members after it are 6 to 10, so
            /// inserting a member above shifts all of them.
            /// </summary>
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
            /// <summary>
            /// Counts values 0 to 6 only; SCAN_TO_PRINTER and COPY_BIT lie outside this count.
            /// </summary>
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
        private readonly List<string> mSavedLicenseKeys = new List<string>();
        /// <summary>
        /// Guards the saved keys, the seat counts and the timer state in the methods below.
        /// </summary>
        private readonly object mSeatLock = new object();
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

        /// <summary>
        /// Created with the type's static fields; the constructor is private, so code outside the
        /// class cannot make another.
        /// </summary>
        public static LicenseManager Instance
        {
            get;
            private set;
        } = new LicenseManager();

        public HPTrace TraceLog { get { return mTraceLog; } }
        public int TotalSeatsInSystem { get { return totalSeatsInSystem; } set { totalSeatsInSystem = value; } }
        public int TotalSeatsInUse { get { return totalSeatsInUse; } set { totalSeatsInUse = value; } }

        #endregion

        #region Construction

        /// <summary>
        /// Only the trace is set up here; the daily check waits for Start.
        /// </summary>
        private LicenseManager()
        {
            mTraceLog = new HPTrace("IXVEVO.Dss.App.LicenseManagement.LicenseManager", 0);
        }

        #endregion

        #region License keys

        /// <summary>
        /// Validates a license key (5 chunks of 4 hex chars) through the FlexLM library and saves it when valid.
        /// The implementation-independent FREE and TRIAL keys are not entered by users.
        /// </summary>
        /// <param name="licenseKey">License key, for example 1234-5678-9ABC-DEF1-2345</param>
        /// <returns>Result of the validation</returns>
        public LicenseKeyResult ValidateAndSaveLicenseKey(string licenseKey)
        {
            // A null key is reported as invalid rather than throwing.
            if (licenseKey == null)
                return LicenseKeyResult.FailedInvalidLicense;
            // Trimmed and upper-cased first, so " free " and "Trial" are refused as reserved, and
            // saved keys that differ only in case count as duplicates.
            string key = licenseKey.Trim().ToUpperInvariant();
            if (key == FREE_SEAT_LICENSE_KEY || key == TRIAL_SEAT_LICENSE_KEY)
                return LicenseKeyResult.FailedInvalidLicenseType;
            // Dashed and undashed input give the same form, e.g. 123456789ABCDEF12345 becomes
            // 1234-5678-9ABC-DEF1-2345.
            key = FormatLicenseKey(key);
            if (key == null)
                return LicenseKeyResult.FailedInvalidLicense;
            // The duplicate check and the add happen under one lock, so two calls with the same
            // key cannot both save it; the FlexLM call holds the lock too.
            lock (mSeatLock)
            {
                // Checked before FlexLM, so a repeated key is reported as existing without a
                // native call.
                if (mSavedLicenseKeys.Contains(key))
                    return LicenseKeyResult.FailedAlreadyExists;
                if (!ValidateWithFlexLm(key))
                    return LicenseKeyResult.FailedInvalidLicense;
                mSavedLicenseKeys.Add(key);
                return LicenseKeyResult.Succeeded;
            }
        }

        /// <summary>
        /// Puts a key into the 5 chunks of 4 form separated by '-'.
        /// </summary>
        /// <param name="licenseKey">Key with or without '-' separators</param>
        /// <returns>The formatted key, or null when it is not 20 valid license chars</returns>
        private static string FormatLicenseKey(string licenseKey)
        {
            // Every dash is dropped wherever it sits; only the number and kind of the remaining
            // chars decide.
            string chars = licenseKey.Replace("-", string.Empty);
            // An empty or short key fails the length test and yields null.
            if (chars.Length != CHUNK_SIZE * NUMBER_OF_CHUNKS || chars.Any(c => VALID_LICENSE_CHARS.IndexOf(c) < 0))
                return null;
            // Chunks start at offsets 0, 4, 8, 12 and 16.
            return string.Join("-", Enumerable.Range(0, NUMBER_OF_CHUNKS).Select(i => chars.Substring(i * CHUNK_SIZE, CHUNK_SIZE)));
        }

        /// <summary>
        /// Asks the FlexLM library whether a key is valid. A library that cannot be loaded refuses every key.
        /// </summary>
        /// <param name="licenseKey">Formatted license key</param>
        /// <returns>True only when the FlexLM library accepts the key</returns>
        private bool ValidateWithFlexLm(string licenseKey)
        {
            // Starts at zero so the finally block disposes only an object that was actually
            // created.
            IntPtr flexImpl = IntPtr.Zero;
            try
            {
                flexImpl = CreateCFlexImplClass();
                // A zero handle counts as refusal, and the short-circuit keeps ValidateLicense
                // from receiving it.
                return flexImpl != IntPtr.Zero && ValidateLicense(flexImpl, licenseKey);
            }
            catch (DllNotFoundException)
            {
                // A missing library, a missing export or an image of the wrong format refuses the
                // key instead of throwing; any other exception still propagates.
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
            catch (BadImageFormatException)
            {
                return false;
            }
            finally
            {
                // Runs also when ValidateLicense throws, so every created object is disposed.
                if (flexImpl != IntPtr.Zero)
                    DisposeCFlexImplClass(flexImpl);
            }
        }

        #endregion

        #region ISingleton Members

        /// <summary>
        /// Starts the daily licensing check: every TIMER_PERIOD the saved keys are validated again.
        /// </summary>
        public void Start()
        {
            lock (mSeatLock)
            {
                // A second Start while running does nothing.
                if (mStarted)
                    return;
                // The first check comes one TIMER_PERIOD (86,400,000 ms, 24 hours) after Start and
                // then every 24 hours; the due time counts from Start, not from a clock time.
                mTimer = new Timer(CheckLicenses, null, TIMER_PERIOD, TIMER_PERIOD);
                mStarted = true;
            }
        }

        /// <summary>
        /// Stops the daily licensing check.
        /// </summary>
        public void Stop()
        {
            lock (mSeatLock)
            {
                if (!mStarted)
                    return;
                // A later Start creates a new timer whose 24-hour count begins again.
                mTimer.Dispose();
                mTimer = null;
                mStarted = false;
            }
        }

        /// <summary>
        /// Validates the saved keys again; a key the FlexLM library refuses now is dropped, with the free seat it gave.
        /// </summary>
        private void CheckLicenses(object state)
        {
            // The callback runs on a thread pool thread; the lock keeps it from interleaving with
            // seat requests and key saves.
            lock (mSeatLock)
            {
                // Iterates a copy so keys can be removed from the list inside the loop.
                foreach (string key in mSavedLicenseKeys.ToList())
                {
                    if (!ValidateWithFlexLm(key))
                    {
                        mSavedLicenseKeys.Remove(key);
                        // Only the free seat key carries a seat. Seats already in use are not
                        // taken back, so RequestSeat fails until enough are returned.
                        if (key == FREE_SEAT_LICENSE_KEY)
                            totalSeatsInSystem--;
                    }
                }
            }
        }

        #endregion

        #region ISeatProvider Members

        /// <summary>
        /// Adds the free seat license (one seat) once the FlexLM library accepts it.
        /// </summary>
        public void CreateFreeSeatLicense()
        {
            lock (mSeatLock)
            {
                // Contains comes first, so the free seat is added at most once and FlexLM is not
                // asked again.
                if (!mSavedLicenseKeys.Contains(FREE_SEAT_LICENSE_KEY) && ValidateWithFlexLm(FREE_SEAT_LICENSE_KEY))
                {
                    mSavedLicenseKeys.Add(FREE_SEAT_LICENSE_KEY);
                    totalSeatsInSystem++;
                }
            }
        }

        /// <summary>
        /// Takes one seat when a licensed seat is still free.
        /// </summary>
        /// <returns>Succeeded when a seat was taken, else Failed</returns>
        public SeatResult RequestSeat()
        {
            lock (mSeatLock)
            {
                // With no seats in the system every request fails; when in-use exceeds the total
                // after a dropped seat, requests fail as well.
                if (totalSeatsInUse >= totalSeatsInSystem)
                    return SeatResult.Failed;
                totalSeatsInUse++;
                return SeatResult.Succeeded;
            }
        }

        /// <summary>
        /// Gives back one seat in use.
        /// </summary>
        /// <returns>False when no seat was in use</returns>
        public bool ReturnSeat()
        {
            lock (mSeatLock)
            {
                // Keeps the count from going below zero.
                if (totalSeatsInUse == 0)
                    return false;
                totalSeatsInUse--;
                return true;
            }
        }

        /// <summary>
        /// Removes the free seat license and its seat.
        /// </summary>
        /// <returns>Succeeded, or FailedRemove when there is no free seat license</returns>
        public LicenseKeyResult RemoveFreeSeatLicense()
        {
            lock (mSeatLock)
            {
                // Remove returns false when the key is absent, and the seat count is then left
                // unchanged.
                if (!mSavedLicenseKeys.Remove(FREE_SEAT_LICENSE_KEY))
                    return LicenseKeyResult.FailedRemove;
                totalSeatsInSystem--;
                return LicenseKeyResult.Succeeded;
            }
        }

        #endregion
    }

}
