/*
 * Gives the whole process static access to control panel services and settings: localization,
 * image, sound and security providers, the property binding repository, keyboard layout data and
 * job detail providers. Most providers are static fields read through plain getters. The status
 * popup provider and the control panel data contract are instead created on first read, each under
 * its own lock. Key press sound, reset after job start, instructional text and smart-card sign-in
 * are read through that data contract on every call. Change events are forwarded through custom
 * add and remove accessors to ThreadSafeEventHelper instances that hold the subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public static class ControlPanelUtilities
    {
        private static IConstraintLocalizationHelper mConstraintLocalizationHelper;
        private static IPropertyBindingRepository mPropertyBindingRepository;
        /// <summary>
        /// Guards only the first-read creation of the status popup provider.
        /// </summary>
        private static object mProviderLock = new object();
        private static StatusPopupProvider mControlPanelStatusPopupProvider;
        private static IXVEVO.Mfp.App.Framework.KeyboardLayout sKeyboardLayout;
        /// <summary>
        /// Holds the KeyboardLayoutChanged subscribers; the event's add and remove accessors
        /// forward to it instead of using a field-like event.
        /// </summary>
        private static ThreadSafeEventHelper mKeyboardLayoutChangedHelper = new ThreadSafeEventHelper();

        private static IXVEVO.Common.System.Windows.KeyboardLayout sKeyboardLayoutInstance;
        /// <summary>
        /// Maps each keyboard layout to an identifier string; its entry count decides
        /// ShowKeyboardLayoutButton.
        /// </summary>
        private static Dictionary<IXVEVO.Mfp.App.Framework.KeyboardLayout, string> mLayoutLocalIdMap = new Dictionary<IXVEVO.Mfp.App.Framework.KeyboardLayout, string>();

        private static object mLocalizationDataContractLock = new object();
        private static ILocalizationDataContract mLocalizationDataContract;
        private static ILocalizationProvider mLocalizationProvider;
        private static object mLocalizationLock;
        private static IImageProvider mImageProvider;
        private static object mImageProviderLock;
        private static ISoundProvider mSoundProvider;
        private static object mSoundProviderLock;
        /// <summary>
        /// Keyed by ticket type; SupportedJobTypeNames turns each pair into one JobTypeData.
        /// </summary>
        private static Dictionary<System.Type, IJobDetailsProvider> mDetailProviders = new Dictionary<System.Type, IJobDetailsProvider>();
        private static Dictionary<System.Type, ICopiesAdapter> mCopiesAdapters;
        private static IControlPanelSecurityProvider mSecurityProvider;
        private static object mSecurityLock;
        private static ICredentialScreenProvider mCredentialScreenProvider;

        private static string mDefaultPermissionDeniedId;
        private static IControlPanelDataContract mControlPanelDataContract;
        /// <summary>
        /// Guards the first-read creation of the data contract in ControlPanelData, separately from
        /// the popup provider's lock.
        /// </summary>
        private static object mControlPanelDataContractLock = new object();
        private static ThreadSafeEventHelper mDisplayDateAndTimeChangedHelper = new ThreadSafeEventHelper();
        private static ThreadSafeEventHelper mDisplayDeviceInformationButtonChangedHelper = new ThreadSafeEventHelper();
        private static ThreadSafeEventHelper mDisplayGasGaugesChangedHelper = new ThreadSafeEventHelper();
        private static ThreadSafeEventHelper mShowHomescreenQuickLanguageSelectButtonChangedHelper = new ThreadSafeEventHelper();
        private static ThreadSafeEventHelper mInactivityTimeoutChangedHelper = new ThreadSafeEventHelper();

        #region Service Helpers
        public static IConstraintLocalizationHelper ConstraintLocalizationHelper
        {
            get { return mConstraintLocalizationHelper; }
        }

        public static IPropertyBindingRepository PropertyBindingRepository
        {
            get { return mPropertyBindingRepository; }
        }

        public static StatusPopupProvider ControlPanelStatusPopupProvider
        {
            get
            {
                // Doing the null check and the creation inside one lock means two threads reading
                // at once share one provider instead of each creating its own.
                lock (mProviderLock)
                {
                    if (mControlPanelStatusPopupProvider == null)
                    {
                        mControlPanelStatusPopupProvider = new StatusPopupProvider();
                    }
                    return mControlPanelStatusPopupProvider;
                }
            }
        }

        public static IXVEVO.Mfp.App.Framework.KeyboardLayout KeyboardLayout
        {
            get
            {
                return sKeyboardLayout;
            }
        }

        public static event EventHandler KeyboardLayoutChanged
        {
            add { mKeyboardLayoutChangedHelper.EventHandler += value; }
            remove { mKeyboardLayoutChangedHelper.EventHandler -= value; }
        }
        
        public static IXVEVO.Common.System.Windows.KeyboardLayout KeyboardLayoutInstance
        {
            get { 
                return sKeyboardLayoutInstance; 
            }
        }

        private static ILocalizationDataContract LocalizationDataContract
        {
            get
            {
                return mLocalizationDataContract;
            }
        }

        public static bool ShowKeyboardLayoutButton
        {
            // A layout choice needs at least two layouts: zero or one mapped layout gives false,
            // and two or more give true.
            get { return mLayoutLocalIdMap.Count > 1; }
        }
        #endregion

        #region Localization
        public static ILocalizationProvider ControlPanelLocalizationProvider
        {
            get { return mLocalizationProvider; }
        }

        public static IImageProvider ImageProvider
        {
            get { return mImageProvider; }
        }

        public static ISoundProvider SoundProvider
        {
            get { return mSoundProvider; }
        }
        #endregion

        internal static Dictionary<Type, IJobDetailsProvider> DetailProviders
        {
            get { return mDetailProviders; }
        }
        public static ICollection<JobTypeData> SupportedJobTypeNames
        {
            get
            {
                // A new list is built on every read, sized to the provider count because each
                // provider adds exactly one entry, so callers can change it without touching the
                // providers.
                List<JobTypeData> JobTypeNames = new List<JobTypeData>(ControlPanelUtilities.DetailProviders.Count);
                foreach (KeyValuePair<Type, IJobDetailsProvider> TicketType in ControlPanelUtilities.DetailProviders)
                {
                    JobTypeData OneType = new JobTypeData(TicketType.Key, TicketType.Value.JobTypeName);
                    JobTypeNames.Add(OneType);
                }
                // Sort uses JobTypeData.CompareTo, which compares job type names in the current
                // culture. The list therefore comes back alphabetical rather than in dictionary
                // order.
                JobTypeNames.Sort();
                return JobTypeNames;
            }
        }
        #region Security

        #region only interesting to security

        public static IControlPanelSecurityProvider SecurityProvider
        {
            get
            {
                return mSecurityProvider;
            }
        }
        
        public static ICredentialScreenProvider CredentialScreenProvider
        {
            get
            {
                return mCredentialScreenProvider;
            }
        }
        private enum OXPSupportedMacros
        {   DEVICE_IP_ADDRESS=0,
            DEVICE_HOSTNAME=1,
            DEVICE_MODELNAME=2,
            DEVICE_DATE=3,
            DEVICE_TIME= 4,
            DEVICE_FORMATTER_SERIAL_NUM= 5,
            DEVICE_FW_VERSION= 6,
            DEVICE_SERIAL_NUM=7,
            AUTHUSER_USERNAME=8,
            AUTHUSER_DOMAIN=9,
            AUTHUSER_PASSWORD=10,
            AUTHUSER_EMAIL=11,
            AUTHUSER_ALIAS=12,
            AUTHUSER_AUTHTYPE=13,
            AUTHUSER_NDSSERVER=14,
            AUTHUSER_TREE=15,
            AUTHUSER_CONTEXT=16,
            AUTHUSER_BINDERYSERVER=17,
            AUTHUSER_DEPARTMENT=18,
            AUTHUSER_DEPARTMENTACCESSCODE=19,
            AUTHUSER_JOBACCT13=20,
            AUTHUSER_JOBACCT14=21,
            AUTHUSER_JOBACCT15=22,
            AUTHUSER_JOBACCT16=23
        }
        #endregion

        /// <summary>
        /// Every setting getter below goes through this property, so whichever one is read first
        /// creates the contract.
        /// </summary>
        private static IControlPanelDataContract ControlPanelData
        {
            get
            {
                // Same pattern as the popup provider, but under its own lock, so creating one
                // never waits on the other.
                lock (mControlPanelDataContractLock)
                {
                    if (mControlPanelDataContract == null)
                    {
                        mControlPanelDataContract = new ControlPanelDataContract();
                    }
                    return mControlPanelDataContract;
                }
            }
        }
        #endregion

        public static event EventHandler DisplayDateAndTimeChanged
        {
            add { mDisplayDateAndTimeChangedHelper.EventHandler += value; }
            remove { mDisplayDateAndTimeChangedHelper.EventHandler -= value; }
        }

        public static bool DisplayDateAndTime
        {
            get;
        }

        public static event EventHandler DisplayDeviceInformationButtonChanged
        {
            add { mDisplayDeviceInformationButtonChangedHelper.EventHandler += value; }
            remove { mDisplayDeviceInformationButtonChangedHelper.EventHandler -= value; }
        }

        public static bool DisplayDeviceInformationButton
        {
            get;
        }

        public static event EventHandler DisplayGasGaugesChanged
        {
            add { mDisplayGasGaugesChangedHelper.EventHandler += value; }
            remove { mDisplayGasGaugesChangedHelper.EventHandler -= value; }
        }

        public static bool DisplayGasGauges
        {
            get;
        }

        public static event EventHandler ShowHomescreenQuickLanguageSelectButtonChanged
        {
            add { mShowHomescreenQuickLanguageSelectButtonChangedHelper.EventHandler += value; }
            remove { mShowHomescreenQuickLanguageSelectButtonChangedHelper.EventHandler -= value; }
        }

        public static bool ShowHomescreenQuickLanguageSelectButton
        {
            get;
        }

        public static event EventHandler InactivityTimeoutChanged
        {
            add { mInactivityTimeoutChangedHelper.EventHandler += value; }
            remove { mInactivityTimeoutChangedHelper.EventHandler -= value; }
        }

        public static int InactivityTimeout
        {
            get;
        }

        public static OnOff KeyPressSound
        {
            get
            {
                // The Off value is overwritten on the next step and only gives the local an
                // initial value.
                OnOff Result = OnOff.Off;
                // A fresh settings object is made on each read and disposed once the value has
                // been copied out, so callers never hold it.
                IControlPanelSoundsSettings SoundsSettings = ControlPanelUtilities.ControlPanelData.MakeSoundsSettings();
                Result = SoundsSettings.KeyPressSound;
                SoundsSettings.Dispose();
                return Result;
            }
        }
        
        public static bool ResetAfterJobStart
        {
            get
            {
                // Not cached in this class; each read asks the data contract again.
                return ControlPanelUtilities.ControlPanelData.ResetAfterJobStart;
            }
        }
        
        public static bool DisplayNetworkInstructionalText
        {
            get
            {
                return ControlPanelUtilities.ControlPanelData.DisplayNetworkInstructionalText;
            }
        }

        public static bool SignedInWithSmartCard
        {
            get
            {
                // Both conditions must hold. Example: a secure context signed in from any other
                // source gives false, and any status other than SecureContext gives false whatever
                // the source.
                ISecurityContext context = ControlPanelUtilities.ControlPanelData.SecurityContext;
                return context.Status == SecurityStatus.SecureContext &&
                       context.AuthenticatedSource == SignInSource.SmartCard;
            }
        }
    }
}
